namespace DraroLix.Solutions.Primitives.Exceptions.Security;

/// <summary>
/// Exceção de certificado expirado.
/// </summary>
[Serializable]
public sealed class CertificateExpiredException : DraroLixPrimitiveException
{
    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="CertificateExpiredException"/>.
    /// </summary>
    /// <param name="certificate">Certificado.</param>
    public CertificateExpiredException(string certificate) :
        base($"O certificado '{certificate}' está vencido e não pode mais ser usado no e-Bank.") { }
}
