namespace DraroLix.Solutions.Primitives.Exceptions.Billet;

/// <summary>
/// Exceção de boleto já registrado.
/// </summary>
[Serializable]
public sealed class BilletAlreadyRegisteredException : DraroLixPrimitiveException
{
    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="BilletAlreadyRegisteredException"/>.
    /// </summary>
    public BilletAlreadyRegisteredException()
        : base("Boleto já registrado.", HttpStatusCode.PreconditionFailed) { }
}
