using Newtonsoft.Json;
using System.Net;

namespace DraroLix.Solutions.Primitives.Contract.Response
{
    /// <summary>
    /// Newtonsoft.Json is told to skip StatusCode; it describes the bank call, not the payload.
    /// </summary>
    public interface IResponse
    {
        /// <summary>
        /// StatusCode que programa que executou a requisição (API) recebeu em retorno da comunicação com o banco
        /// </summary>
        [JsonIgnore]
        HttpStatusCode StatusCode {  get; set; }
    }
}
