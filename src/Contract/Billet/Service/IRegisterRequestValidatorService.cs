using DraroLix.Solutions.Primitives.Contract.Billet.Request;

namespace DraroLix.Solutions.Primitives.Contract.Billet.Service
{
    /// <summary>
    /// Provides the validate capility for billet registration process
    /// </summary>
    public interface IRegisterRequestValidatorService
    {
        /// <summary>
        /// Validates the request
        /// </summary>
        /// <param name="request">The request to validate</param>
        void Validate(IRegisterRequest request);
    }
}
