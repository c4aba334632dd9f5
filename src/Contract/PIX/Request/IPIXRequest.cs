using DraroLix.Solutions.Primitives.Contract.Request;

namespace DraroLix.Solutions.Primitives.Contract.PIX.Request
{
    /// <summary>
    /// Defines the contract for a PIX request made for a payee
    /// </summary>
    public interface IPIXRequest : IPayeeRequest
    {
    }
}
