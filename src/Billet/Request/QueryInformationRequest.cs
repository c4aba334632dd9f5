using DraroLix.Solutions.Primitives.Abstractions.Boleto.Request;


namespace DraroLix.Solutions.Primitives.Billet.Request
{
    /// <summary>
    /// Requisição da solicitação do Query Information
    /// <para/>
    /// Obtém informações sobre um boleto bancário, bem como o status de um
    /// pagamento de código de barras, o status do pagamento de um Pix e informações
    /// do ciclo de vida das cobranças de boleto com Pix híbrido.
    /// </summary>
    public class QueryInformationRequest : QueryInformationRequestBase
    {
        /// <summary>
        /// Obtém a instância.
        /// </summary>
        public QueryInformationRequest() { }
    }
}
