namespace DraroLix.Solutions.Primitives.Exceptions.Response.Billet;

/// <summary>
/// Exceção de situação de boleto inválida.
/// </summary>
[Serializable]
public sealed class InvalidSituationException : DraroLixPrimitiveException
{
    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="InvalidSituationException"/>.
    /// </summary>
    /// <param name="bankCode">Código do banco.</param>
    /// <param name="situation">Situação.</param>
    public InvalidSituationException(Banco bankCode, string situation) :
        base($"A situação devolvida pelo '{bankCode}' não é reconhecida pelo e-Bank. Situação: '{situation}'", statusCode: HttpStatusCode.BadRequest)
    {
    }
}
