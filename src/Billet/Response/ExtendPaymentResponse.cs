using DraroLix.Solutions.Primitives.Abstractions.Boleto.Response;
using System.Net;


namespace DraroLix.Solutions.Primitives.Billet.Response
{
    /// <summary>
    /// Resposta da solicitação do Extend Payment
    /// </summary>
    public class ExtendPaymentResponse : ExtendPaymentResponseBase
    {
        /// <summary>
        /// Retorna a instância de sucesso.
        /// </summary>
        public ExtendPaymentResponse() { }

        /// <summary>
        /// Retorna a instância com um <see cref="HttpStatusCode"/> específico.
        /// </summary>
        /// <param name="statusCode"></param>
        public ExtendPaymentResponse(HttpStatusCode statusCode) : base(statusCode) { }

        /// <summary>
        /// Retorna a instância de sucesso.
        /// </summary>
        /// <returns></returns>
        public static ExtendPaymentResponse Ok() => new ExtendPaymentResponse(HttpStatusCode.OK);
    }
}
