#region Using Directives

using DraroLix.Solutions.Primitives.Exceptions.Security;
using System;
using System.Security.Cryptography.X509Certificates;
using Unimake;

#endregion Using Directives

namespace DraroLix.Solutions.Primitives.Security
{
    /// <summary>
    /// Representa o certificado digital utilizado em comunicações seguras, contendo o
    /// certificado X.509, sua senha e data de expiração.
    /// </summary>
    public sealed class Certificate
    {
        /// <summary>
        /// Objeto do certificado digital X.509 utilizado em comunicações seguras.
        /// </summary>
        private X509Certificate2 _certificate;

        /// <summary>
        /// Data e hora em que o certificado digital expira e se torna inválido.
        /// </summary>
        public DateTime ExpiresOn { get; private set; }

        /// <summary>
        /// Senha necessária para acessar a chave privada do certificado, caso esteja protegida por senha.
        /// </summary>
        public string Password { get; private set; }

        /// <summary>
        /// Chave privada correspondente ao certificado, usada em operações criptográficas seguras.
        /// </summary>
        public string PrivateKey { get; set; }

        /// <summary>
        /// Obtém os dados brutos do certificado digital.
        /// </summary>
        public byte[] RawData { get; private set; }

        /// <summary>
        /// Cria uma nova instância de Certificate a partir de um certificado digital X509.
        /// </summary>
        /// <param name="certificate">Certificado digital X509.</param>
        public Certificate(X509Certificate2 certificate, string privateKey = null)
        {
            // RawData and Password stay null here. The certificate must not be null, since its
            // expiration is read next.
            RawData = null;
            Password = null;
            PrivateKey = privateKey;
            _certificate = certificate;
            // If the expiration string does not convert to a valid date, ExpiresOn is
            // default(DateTime) and IsExpired returns true.
            this.ExpiresOn = UConvert.ToDateTime(_certificate.GetExpirationDateString()).IsValid() ? UConvert.ToDateTime(_certificate.GetExpirationDateString()) : default(DateTime);
        }

        /// <summary>
        /// Retorna uma nova instância de Certificate.
        /// </summary>
        /// <param name="byteArray">Raw data do Certificado X509.</param>
        /// <param name="password">Senha do Certificado X509.</param>
        /// <param name="expiresOn">Data de expiração do Certificado X509.</param>
        public Certificate(byte[] byteArray, string password, DateTime expiresOn, string privateKey = null)
        {
            RawData = byteArray;
            Password = password;
            PrivateKey = privateKey;
            // Exportable allows the key to be exported again, and EphemeralKeySet keeps the
            // private key in memory instead of persisting it.
            _certificate = new X509Certificate2(byteArray, password, X509KeyStorageFlags.Exportable | X509KeyStorageFlags.EphemeralKeySet);
            // The date from the certificate wins; expiresOn is used only when that date is not
            // valid.
            this.ExpiresOn = UConvert.ToDateTime(_certificate.GetExpirationDateString()).IsValid() ? UConvert.ToDateTime(_certificate.GetExpirationDateString()) : expiresOn;
        }
        public static implicit operator Certificate(X509Certificate2 certificate)
        {
            if (certificate == null)
            {
                return null;
            }

            // With a private key, the certificate is exported as PKCS#12 with an empty password so
            // the key travels with the bytes; without one, only the public data is passed. Either
            // way, a new X509Certificate2 is built rather than the given one being kept.
            return new Certificate(certificate.HasPrivateKey ? certificate.Export(X509ContentType.Pkcs12, string.Empty) : certificate.RawData, string.Empty, UConvert.ToDateTime(certificate.GetExpirationDateString()));
        }

        public static implicit operator X509Certificate2(Certificate certificate)
        {
            if (certificate == null)
            {
                return null;
            }

            return certificate._certificate;
        }

        public void ChangeCertificate(X509Certificate2 certificate, string privateKey = null)
        {
            // Password is left unchanged, and RawData becomes the public data only. A null
            // privateKey keeps the current one.
            _certificate = certificate ?? throw new NullCertificateException();
            RawData = certificate.RawData;
            ExpiresOn = UConvert.ToDateTime(certificate.GetExpirationDateString());
            PrivateKey = privateKey ?? PrivateKey;
        }

        /// <summary>
        /// Indica se o certificado está vencido.
        /// </summary>
        public bool IsExpired() => ExpiresOn < DateTime.Now;

        /// <summary>
        /// Retorna o Subject do certificado digital.
        /// </summary>
        /// <returns>Subject do Certificado X509.</returns>
        public override string ToString() => _certificate.Subject;
    }
}
