namespace DraroLix.Solutions.Primitives.Contract.Billet.Response
{
    /// <summary>
    /// Defines the contract for the billet write-off (baixa) response
    /// </summary>
    public interface IBaixarResponse : IPutInstructionsResponse
    {
    }
}
