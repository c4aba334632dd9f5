using DraroLix.Solutions.Primitives.Abstractions.Boleto.Request;


namespace DraroLix.Solutions.Primitives.Billet.Request
{
    /// <summary>
    /// Requisição para estender o prazo final de pagamento
    /// </summary>
    public class ExtendPaymentRequest : ExtendPaymentRequestBase
    {
        /// <summary>
        /// Obtém a instância.
        /// </summary>
        public ExtendPaymentRequest() { }
    }
}
