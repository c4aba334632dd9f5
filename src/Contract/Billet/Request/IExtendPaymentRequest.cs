using System;

namespace DraroLix.Solutions.Primitives.Contract.Billet.Request
{
    /// <summary>
    /// Defines the contract for the ExtendPayment request
    /// </summary>
    public interface IExtendPaymentRequest : IBilletInstructionRequest
    {
        /// <summary>
        /// Gets or sets the new expiration date
        /// </summary>
        public DateTime DataVencimento { get; set; }
    }
}
