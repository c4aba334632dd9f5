using DraroLix.Solutions.Primitives.Abstractions.Request;
using DraroLix.Solutions.Primitives.Contract.Billet.Request;
using System;

namespace DraroLix.Solutions.Primitives.Abstractions.Boleto.Request
{
    /// <summary>
    /// Base class for the extension of the payment of the billet requests
    /// </summary>
    public abstract class ExtendPaymentRequestBase : PayeeRequestBase, IExtendPaymentRequest
    {
        /// <summary>
        /// Gets or sets the new expiration date
        /// </summary>
        public DateTime DataVencimento { get; set; }

        /// <summary>
        /// Gets or sets the bank number
        /// </summary>
        public string NumeroNoBanco { get; set; }
    }
}
