using DraroLix.Solutions.Primitives.Contract.PIX.Response;
using Newtonsoft.Json;
using System.Net;

namespace DraroLix.Solutions.Primitives.Abstractions.PIX.Response
{
    /// <summary>
    /// Base class for PIX responses
    /// </summary>
    public abstract class PIXResponseBase : IPIXResponse
    {
        /// <summary>
        /// Gets or sets the HTTP response status code
        /// </summary>
        [JsonIgnore]
        public HttpStatusCode StatusCode { get; set; }
    }
}
