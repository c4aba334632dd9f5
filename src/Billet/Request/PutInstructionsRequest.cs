using DraroLix.Solutions.Primitives.Abstractions.Boleto.Request;


namespace DraroLix.Solutions.Primitives.Billet.Request
{
    /// <summary>
    /// Requisição para atualizar o boleto
    /// </summary>
    public class PutInstructionsRequest : PutInstructionsRequestBase
    {
        /// <summary>
        /// Obtém a instância.
        /// </summary>
        public PutInstructionsRequest() { }
    }
}
