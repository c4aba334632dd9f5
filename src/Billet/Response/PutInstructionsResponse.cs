using DraroLix.Solutions.Primitives.Abstractions.Boleto.Response;
using System.Net;


namespace DraroLix.Solutions.Primitives.Billet.Response
{
    /// <summary>
    /// Resposta padrão da solicitação do PUT Instructions
    /// </summary>
    public class PutInstructionsResponse : PutInstructionsResponseBase
    {
        /// <summary>
        /// Obtém a instância.
        /// </summary>
        public PutInstructionsResponse() { }
        
        /// <inheritdoc/>
        public PutInstructionsResponse(HttpStatusCode statusCode) : base(statusCode) { }

        /// <inheritdoc/>
        public static PutInstructionsResponse Ok() => new PutInstructionsResponse(HttpStatusCode.OK);
    }
}
