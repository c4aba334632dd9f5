namespace DraroLix.Solutions.Primitives.Exceptions.Security;

/// <summary>
/// Exceção de certificado inválido para o extrato.
/// </summary>
[Serializable]
public sealed class InvalidExtratoCertificateException : DraroLixPrimitiveException
{
    /// <summary>
    /// Builds a multi-line message showing the bank and branch used to look up the statement
    /// certificate.
    /// </summary>
    private static string GetMessage(string bankBranchNumber, Banco bankCode)
    {
        var sb = new StringBuilder();

        sb.AppendLine("Esta conta requer um certificado para uso no 'EXTRATO' e não possui certificado selecionado ou instalado.");
        sb.AppendLine("Dados usados para localizar oc ertificado:");
        sb.AppendLine($"Beneficiario.Conta.Banco: {bankCode}");
        sb.AppendLine("Beneficiario.Conta.Agencia: " + bankBranchNumber);
        sb.AppendLine("Confira se os dados informados em 'beneficiario' estão iguais aos informados nas configurações do e-Bank.");

        return sb.ToString();
    }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="InvalidExtratoCertificateException"/>.
    /// </summary>
    /// <param name="bankBranchNumber">Numero da agencia (Beneficiario.Conta.Agencia) da conta bancária no arquivo enviado.</param>
    /// <param name="bankCode">Codigo do banco (Beneficiario.Conta.Banco) da conta bancária no arquivo enviado.</param>
    public InvalidExtratoCertificateException(string bankBranchNumber, Banco bankCode)
        : base(GetMessage(bankBranchNumber, bankCode))
    {
        // The check runs after the base message is already built, so a null branch only shows up
        // as an ArgumentException thrown from the constructor.
        if (string.IsNullOrEmpty(bankBranchNumber))
        {
            throw new ArgumentException("'bankBranchNumber' cannot be null or empty.", nameof(bankBranchNumber));
        }

        // A missing certificate is reported as 401 and not as the base default of 400.
        this.StatusCode = HttpStatusCode.Unauthorized;
    }
}
