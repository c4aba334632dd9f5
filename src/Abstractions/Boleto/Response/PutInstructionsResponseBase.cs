using DraroLix.Solutions.Primitives.Abstractions.Response;
using DraroLix.Solutions.Primitives.Contract.Billet.Response;
using System.Net;

namespace DraroLix.Solutions.Primitives.Abstractions.Boleto.Response
{
    /// <summary>
    /// Base class for PutInstructionsResponse methods
    /// </summary>
    public abstract class PutInstructionsResponseBase : ResponseBase, IPutInstructionsResponse
    {
        /// <summary>
        /// Initializes a new instance of <see cref="PutInstructionsResponseBase"/> class with the heritage behaviors
        /// </summary>
        protected PutInstructionsResponseBase(HttpStatusCode statusCode)
        {
            // Sets StatusCode directly instead of passing it to the base constructor. The
            // parameterless constructor chains here with Accepted (202), so this hierarchy
            // defaults to 202 rather than the OK (200) set by ResponseBase.
            StatusCode = statusCode;
        }

        /// <summary>
        /// Initializes a new instance of <see cref="PutInstructionsResponseBase"/>
        /// </summary>
        protected PutInstructionsResponseBase() : this(HttpStatusCode.Accepted)
        {
        }

        /// <summary>
        /// Gets or sets the code
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Gets or sets the mensagem
        /// </summary>
        public string Mensagem { get; set; }

        /// <summary>
        /// Gets or sets the parameter
        /// </summary>
        public string Parametro { get; set; }
    }
}
