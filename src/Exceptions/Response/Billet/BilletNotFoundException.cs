namespace DraroLix.Solutions.Primitives.Exceptions.Response.Billet;

/// <summary>
/// Exceção genérica de boleto não encontrado.
/// </summary>
[Serializable]
public sealed class BilletNotFoundException : DraroLixPrimitiveException
{
    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="BilletNotFoundException"/>.
    /// </summary>
    public BilletNotFoundException() : base("Billet not found.")
    { }
}
