namespace DraroLix.Solutions.Primitives.Contract.Billet.Response
{
    /// <summary>
    /// Defines the contract for the billet due date extension response
    /// </summary>
    public interface IExtendPaymentResponse : IPutInstructionsResponse
    {
    }
}
