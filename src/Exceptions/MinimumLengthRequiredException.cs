using Unimake.Validators.Exceptions;

namespace DraroLix.Solutions.Primitives.Exceptions;

/// <summary>
/// Exceção é lançada quando o campo tem um tamanho inferior ao mínimo definido.
/// </summary>
public class MinimumLengthRequiredException : ValidationException
{
    /// <summary>
    /// Nome do campo que está com o tamanho inferior ao mínimo definido.
    /// </summary>
    public string FieldName { get; }

    /// <summary>
    /// Mensagem da exceção.
    /// </summary>
    public override string Message => $"O campo '{this.FieldName}' deve ter no mínimo {this.MinimumLength} caracteres.";

    /// <summary>
    /// Tamanho mínimo permitido para o campo.
    /// </summary>
    public int MinimumLength { get; }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="MinimumLengthRequiredException"/>.
    /// </summary>
    /// <param name="fieldName">Nome do campo que está com o tamanho inferior ao mínimo definido.</param>
    /// <param name="minimumLength">Tamanho mínimo permitido para o campo.</param>
    public MinimumLengthRequiredException(string fieldName, int minimumLength)
    {
        // Message is built from these values each time it is read; with a minimum of 5 on field
        // "Nome" it says the field must have at least 5 characters.
        this.FieldName = fieldName;
        this.MinimumLength = minimumLength;
    }
}
