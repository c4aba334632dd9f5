using DraroLix.Solutions.Primitives.Contract.Request;

namespace DraroLix.Solutions.Primitives.Contract.Billet.Request
{
    /// <summary>
    /// Defines the base definition for the request
    /// </summary>
    public interface IBilletInstructionRequest : IPayeeRequest
    {
        /// <summary>
        /// Gets or sets the bank number - "nosso número"
        /// </summary>
        public string NumeroNoBanco { get; set; }
    }
}
