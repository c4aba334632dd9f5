using DraroLix.Solutions.Primitives.Contract.Billet.Response;
using System.Net;

namespace DraroLix.Solutions.Primitives.Abstractions.Boleto.Response
{
    /// <summary>
    /// Base class for ExtendPaymentResponse methods
    /// </summary>
    public abstract class ExtendPaymentResponseBase : PutInstructionsResponseBase, IExtendPaymentResponse
    {
        /// <summary>
        /// Initializes a new instance of <see cref="ExtendPaymentResponseBase"/>
        /// </summary>
        public ExtendPaymentResponseBase() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ExtendPaymentResponseBase"/> class with the heritage behaviors
        /// </summary>
        public ExtendPaymentResponseBase(HttpStatusCode statusCode) : base(statusCode)
        {
        }
    }
}
