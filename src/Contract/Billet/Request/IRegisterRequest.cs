using DraroLix.Solutions.Primitives.Contract.Request;

namespace DraroLix.Solutions.Primitives.Contract.Billet.Request
{
    /// <summary>
    /// Defines the contract for the billet register request
    /// </summary>
    public interface IRegisterRequest : IBillet, IPayeeRequest
    {
    }
}
