using DraroLix.Solutions.Primitives.Contract.Request;

namespace DraroLix.Solutions.Primitives.Contract.PIX.Request
{
    /// <summary>
    /// Defines the contract for a PIX request that needs no payee
    /// </summary>
    public interface IPIX : IRequest
    {
    }
}
