using Unimake.Validators.Exceptions;

namespace DraroLix.Solutions.Primitives.Exceptions;

/// <summary>
/// Exceção é lançada quando o campo tem um tamanho superior ao máximo definido.
/// </summary>
public class MaximumLengthExceededException : ValidationException
{
    /// <summary>
    /// Nome do campo que excedeu o tamanho máximo permitido.
    /// </summary>
    public string FieldName { get; }

    /// <summary>
    /// Tamanho máximo permitido para o campo.
    /// </summary>
    public int MaximumLength { get; }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="MaximumLengthExceededException"/>.
    /// </summary>
    /// <param name="fieldName">Nome do campo que excedeu o tamanho máximo permitido.</param>
    /// <param name="maximumLength">Tamanho máximo permitido para o campo.</param>
    public MaximumLengthExceededException(string fieldName, int maximumLength)
    {
        // Message is built from these two values each time it is read, so the base message passed
        // to the validation exception is never used.
        this.FieldName = fieldName;
        this.MaximumLength = maximumLength;
    }

    /// <summary>
    /// Mensagem da exceção.
    /// </summary>
    public override string Message => $"O campo '{this.FieldName}' excedeu o tamanho permitido de '{this.MaximumLength}' caracteres.";
}
