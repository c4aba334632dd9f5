namespace DraroLix.Solutions.Primitives.Exceptions.Billet;

/// <summary>
/// Exceção de implementação do boleto com PIX.
/// </summary>
[Serializable]
public class BilletPIXNotImplementedException : DraroLixPrimitiveException
{
    /// <summary>
    /// Banco.
    /// </summary>
    public Banco Banco { get; }

    /// <summary>
    /// Inicializa uma nova instância da classe <see cref="BilletPIXNotImplementedException"/>.
    /// </summary>
    /// <param name="banco">Banco.</param>
    public BilletPIXNotImplementedException(Banco banco) :
        base($"O boleto híbrido não está homologado para o banco '{banco.GetDescription()}'.", HttpStatusCode.NotImplemented) =>
        this.Banco = banco;

}
