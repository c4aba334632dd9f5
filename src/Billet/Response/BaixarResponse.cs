using DraroLix.Solutions.Primitives.Abstractions.Boleto.Response;
using DraroLix.Solutions.Primitives.Contract.Billet.Response;
using System.Net;


namespace DraroLix.Solutions.Primitives.Billet.Response
{
    /// <summary>
    /// Resposta padrão da solicitação do PUT Instructions
    /// </summary>
    public class BaixarResponse : PutInstructionsResponseBase, IBaixarResponse
    {
        /// <inheritdoc/>
        private BaixarResponse() { }

        /// <inheritdoc/>
        private BaixarResponse(HttpStatusCode statusCode) : base(statusCode) { }

        /// <inheritdoc/>
        public static BaixarResponse Ok() => new BaixarResponse(HttpStatusCode.OK);

        /// <inheritdoc/>
        public static BaixarResponse Ok(HttpStatusCode statusCode) => new BaixarResponse(statusCode);
    }
}
