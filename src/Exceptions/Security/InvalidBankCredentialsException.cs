/*
 * Reports that no account configuration matched the data given, either as beneficiary, bank and
 * branch or as a configuration identifier. The first constructor builds a multi-line message
 * listing those lookup keys and sets 401, and the second names the configuration and sets 400.
 */
namespace DraroLix.Solutions.Primitives.Exceptions.Security;

/// <summary>
/// Exceção de credenciais bancárias inválidas.
/// </summary>
[Serializable]
public sealed class InvalidBankCredentialsException : DraroLixPrimitiveException
{
    private static string GetMessage(string registrationCode, string bankBranchNumber, Banco bankCode, bool usingCPForCNPJ)
    {
        var sb = new StringBuilder();

        sb.AppendLine("Não foi possível recuperar os dados de configuração da conta com os dados do beneficário informados! Verifique.");
        sb.AppendLine("Dados usados para localizar a configuração:");
        // usingCPForCNPJ picks the label, "Inscricao" for a CPF/CNPJ lookup and "Codigo"
        // otherwise.
        sb.AppendLine("Beneficiario." + (usingCPForCNPJ ? "Inscricao" : "Codigo") + ": " + registrationCode);
        sb.AppendLine($"Beneficiario.Conta.Banco: {bankCode}");
        sb.AppendLine("Beneficiario.Conta.Agencia: " + bankBranchNumber);
        sb.AppendLine("Confira se os dados informados em 'beneficiario' estão iguais aos informados nas configurações do e-Bank.");

        return sb.ToString();
    }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="InvalidBankCredentialsException"/>.
    /// </summary>
    public InvalidBankCredentialsException(string registrationCode, string bankBranchNumber, Banco bankCode, bool usingCPForCNPJ = false) :
        base(GetMessage(registrationCode, bankBranchNumber, bankCode, usingCPForCNPJ))
    {
        // GetMessage has already run as the base argument, and an empty registrationCode only
        // throws when the lookup uses CPF/CNPJ.
        if (usingCPForCNPJ && string.IsNullOrEmpty(registrationCode))
        {
            throw new ArgumentException("'registrationCode' cannot be null or empty.", nameof(registrationCode));
        }

        // The branch is required in both lookup modes.
        if (string.IsNullOrEmpty(bankBranchNumber))
        {
            throw new ArgumentException("'bankBranchNumber' cannot be null or empty.", nameof(bankBranchNumber));
        }

        // Replaces the base default of BadRequest for the beneficiary lookup case.
        this.StatusCode = HttpStatusCode.Unauthorized;
    }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="InvalidBankCredentialsException"/>.
    /// </summary>
    /// <param name="configurationId">Identificador da configuração bancária considerada inválida.</param>
    public InvalidBankCredentialsException(string configurationId) :
        base($"A configuração '{configurationId}' não é valida para este contexto. " +
            $"Verifique se a configuração existe e se está configurada corretamente.")
    {
        // Sets the same BadRequest value the base already defaults to.
        this.StatusCode = HttpStatusCode.BadRequest;
    }
}
