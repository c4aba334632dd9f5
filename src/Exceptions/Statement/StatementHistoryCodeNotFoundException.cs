namespace DraroLix.Solutions.Primitives.Exceptions.Statement;

/// <summary>
/// Exceção lançada quando o código de histórico do extrato não é reconhecido.
/// </summary>
[Serializable]
public class StatementHistoryCodeNotFoundException : DraroLixPrimitiveException
{
    /// <summary>
    /// Informação adicional associada ao histórico.
    /// </summary>
    public string AdditionalInfo { get; }

    /// <summary>
    /// Código do banco ao qual o histórico pertence.
    /// </summary>
    public Banco Banco { get; }

    /// <summary>
    /// Descrição do histórico informado.
    /// </summary>
    public string Description { get; }

    /// <summary>
    /// Código de origem do histórico.
    /// </summary>
    public string From { get; }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="StatementHistoryCodeNotFoundException"/>.
    /// </summary>
    /// <param name="from">O código de histórico.</param>
    /// <param name="banco">O código do banco.</param>
    /// <param name="description">A descrição do histórico.</param>
    /// <param name="additionalInfo">Informações adicionais sobre o histórico.</param>
    public StatementHistoryCodeNotFoundException(string from, Banco banco, string description, string additionalInfo) :
        base(
             $"O código de histórico '{from}' com a descrição '{description}{(string.IsNullOrWhiteSpace(additionalInfo) ? string.Empty : $"-{additionalInfo}")}' " +
             $"não está implementado para o banco {banco}.{Environment.NewLine}" +
             $"Entre em contato com o suporte e solicite a implementação.",
            statusCode: HttpStatusCode.NotImplemented)
    {
        // These values are kept for callers; the base already holds the message and status 501.
        // When additionalInfo is present it is appended after the description with a hyphen, as in
        // "desc-info".
        this.From = from;
        this.Banco = banco;
        this.Description = description;
        this.AdditionalInfo = additionalInfo;
    }
}
