namespace DraroLix.Solutions.Primitives.Contract.Billet.Request
{
    /// <summary>
    /// Defines the contract for the billet write-off (baixa) request
    /// </summary>
    public interface IBaixarRequest : IBilletInstructionRequest
    {
    }
}
