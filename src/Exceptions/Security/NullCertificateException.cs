namespace DraroLix.Solutions.Primitives.Exceptions.Security;

/// <summary>
/// Exceção lançada quando o certificado é nulo.
/// </summary>
[Serializable]
public sealed class NullCertificateException : DraroLixPrimitiveException
{
    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="NullCertificateException"/>.
    /// </summary>
    public NullCertificateException() :
        base("O certificado digital usado para autenticação nos servidores bancários para este beneficiário não foi localizado.")
    { }
}
