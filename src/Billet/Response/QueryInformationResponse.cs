using DraroLix.Solutions.Primitives.Abstractions.Boleto.Response;


namespace DraroLix.Solutions.Primitives.Billet.Response
{
    /// <summary>
    /// Resposta da solicitação do Query Information.
    /// </summary>
    public class QueryInformationResponse : QueryInformationtResponseBase
    {
        /// <inheritdoc cref="QueryInformationResponse"/>
        public QueryInformationResponse() {}
    }
}
