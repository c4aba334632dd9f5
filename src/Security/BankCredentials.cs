using DraroLix.Solutions.Primitives.Enumerations;
using System;

namespace DraroLix.Solutions.Primitives.Security
{
    /// <summary>
    /// Representa as credenciais de autenticação para integração bancária.
    /// </summary>
    public struct BankCredentials
    {
        /// <summary>
        /// Backing fields for the lazily created credential objects. Because BankCredentials is a
        /// struct, copies taken after first access share the same objects, while a copy taken
        /// before first access gets its own object on first read.
        /// </summary>
        private BoletoHibridoCredentials _boletoHibridoCredentials;
        private ExtratoCredentials _extratoCredentials;
        private PIXCredentials _pixCredentials;
        private SisPagCredentials _sisPagCredentials;

        /// <summary>
        /// Define ou obtém as informações adicionais relacionadas à conta bancária.
        /// </summary>
        public string AdditionalInformation { get; set; }

        /// <summary>
        /// Define ou obtém a versão da API do banco a ser utilizada.
        /// </summary>
        public VersaoAPIBanco ApiVersion { get; set; }

        /// <summary>
        /// Define ou obtém o formato de acesso à conta bancária.
        /// </summary>
        public BankAccountDataAccess BankAccountDataAccess { get; set; }

        /// <summary>
        /// Define ou obtém as credenciais específicas para operações de Boleto Híbrido.
        /// </summary>
        public BoletoHibridoCredentials BoletoHibridoCredentials
        {
            // Never returns null, because assigning null only makes the next read create an empty
            // instance. When the struct is read through a readonly field, the getter runs on a
            // defensive copy, so each read creates a new instance. The other three credential
            // properties behave the same way.
            get => _boletoHibridoCredentials ??= new BoletoHibridoCredentials();
            set => _boletoHibridoCredentials = value;
        }

        /// <summary>
        /// Define ou obtém o certificado digital para autenticação mTLS.
        /// </summary>
        public Certificate Certificate { get; set; }

        /// <summary>
        /// Define ou obtém a data de expiração do token de acesso.
        /// </summary>
        public DateTime ExpirationDate { get; set; }


        /// <summary>
        /// Define ou obtém as credenciais específicas para Extrato Bancário.
        /// </summary>
        public ExtratoCredentials ExtratoCredentials
        {
            get => _extratoCredentials ??= new ExtratoCredentials();
            set => _extratoCredentials = value;
        }

        /// <summary>
        /// Define ou obtém o identificador do segredo protegido.
        /// </summary>
        public string PasswordSecretId { get; set; }

        /// <summary>
        /// Define ou obtém as credenciais para operações PIX.
        /// </summary>
        public PIXCredentials PIXCredentials
        {
            get => _pixCredentials ??= new PIXCredentials();
            set => _pixCredentials = value;
        }

        /// <summary>
        /// Define ou obtém o escopo de permissões solicitadas no token.
        /// </summary>
        public string Scope { get; set; }

        /// <summary>
        /// Define ou obtém as credenciais diretas a API do Banco SisPag.
        /// </summary>
        public SisPagCredentials SisPagCredentials
        {
            get => _sisPagCredentials ??= new SisPagCredentials();
            set => _sisPagCredentials = value;
        }

        /// <summary>
        /// Define ou obtém o token de acesso utilizado na autenticação.
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Define ou obtém o token de acesso aonde pode ser utilizado por várias APIs com o mesmo Master Access Token.
        /// </summary>
        public string TokenMaster { get; set; }

        /// <summary>
        /// Define ou obtém o nome de usuário ou ClientId utilizado na autenticação.
        /// </summary>
        public string UsernameOrClientId { get; set; }
    }
}
