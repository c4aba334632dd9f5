using DraroLix.Solutions.Primitives.Contract.Response;
using Newtonsoft.Json;
using System.Net;

namespace DraroLix.Solutions.Primitives.Abstractions.Response
{
    /// <summary>
    /// Base class for responses
    /// </summary>
    public abstract class ResponseBase : IResponse
    {
        /// <summary>
        /// Gets or sets the HTTP status code
        /// </summary>
        [JsonIgnore]
        public virtual HttpStatusCode StatusCode { get; set; } = HttpStatusCode.OK;

        /// <summary>
        /// Initializes a new instance of <see cref="ResponseBase"/>
        /// </summary>
        protected ResponseBase()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ResponseBase"/>
        /// </summary>
        /// <param name="statusCode">The HTTP status code</param>
        protected ResponseBase(HttpStatusCode statusCode)
        {
            // StatusCode is virtual, so a derived override of its setter runs here, before the
            // derived constructor body has run.
            StatusCode = statusCode;
        }
    }
}
