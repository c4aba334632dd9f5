namespace DraroLix.Solutions.Primitives.Exceptions.Security;

/// <summary>
/// Exceção de certificado inválido para o PIX.
/// </summary>
[Serializable]
public sealed class InvalidPIXCertificateException : DraroLixPrimitiveException
{
    /// <summary>
    /// Like the statement version, but it also shows the registration number, because the PIX
    /// lookup uses it.
    /// </summary>
    private static string GetMessage(string registrationCode, string bankBranchNumber, Banco bankCode)
    {
        var sb = new StringBuilder();

        sb.AppendLine("Esta conta requer um certificado para uso no 'PIX' e não possui certificado selecionado ou instalado.");
        sb.AppendLine("Dados usados para localizar oc ertificado:");
        sb.AppendLine("Beneficiario.Inscricao: " + registrationCode);
        sb.AppendLine($"Beneficiario.Conta.Banco: {bankCode}");
        sb.AppendLine("Beneficiario.Conta.Agencia: " + bankBranchNumber);
        sb.AppendLine("Confira se os dados informados em 'beneficiario' estão iguais aos informados nas configurações do e-Bank.");

        return sb.ToString();
    }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="InvalidPIXCertificateException"/>.
    /// </summary>
    /// <param name="registrationCode">Numero do CPF ou CNPJ (Beneficiario.Inscricao) da conta bancária no arquivo enviado.</param>
    /// <param name="bankBranchNumber">Numero da agencia (Beneficiario.Conta.Agencia) da conta bancária no arquivo enviado.</param>
    /// <param name="bankCode">Codigo do banco (Beneficiario.Conta.Banco) da conta bancária no arquivo enviado.</param>
    public InvalidPIXCertificateException(string registrationCode, string bankBranchNumber, Banco bankCode)
        : base(GetMessage(registrationCode, bankBranchNumber, bankCode))
    {
        // Both values are required; either check throws ArgumentException in place of this
        // exception.
        if (string.IsNullOrEmpty(registrationCode))
        {
            throw new ArgumentException("'registrationCode' cannot be null or empty.", nameof(registrationCode));
        }

        if (string.IsNullOrEmpty(bankBranchNumber))
        {
            throw new ArgumentException("'bankBranchNumber' cannot be null or empty.", nameof(bankBranchNumber));
        }

        // Reported as 401 so a web API shows the missing PIX certificate as an authorization
        // failure.
        this.StatusCode = HttpStatusCode.Unauthorized;
    }
}
