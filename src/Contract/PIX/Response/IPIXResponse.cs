using DraroLix.Solutions.Primitives.Contract.Response;

namespace DraroLix.Solutions.Primitives.Contract.PIX.Response
{
    /// <summary>
    /// Defines the contract for a PIX response
    /// </summary>
    public interface IPIXResponse : IResponse
    {
    }
}
