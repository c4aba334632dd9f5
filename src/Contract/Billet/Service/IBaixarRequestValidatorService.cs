using DraroLix.Solutions.Primitives.Contract.Billet.Request;

namespace DraroLix.Solutions.Primitives.Contract.Billet.Service
{
    /// <summary>
    /// Validates <see cref="IBaixarRequest"/>
    /// </summary>
    public interface IBaixarRequestValidatorService
    {
        /// <summary>
        /// Validates the <seealso cref="IBaixarRequest"/>
        /// </summary>
        /// <param name="request">The request</param>
        void Validate(IBaixarRequest request);
    }
}
