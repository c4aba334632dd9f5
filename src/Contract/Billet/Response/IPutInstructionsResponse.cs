using DraroLix.Solutions.Primitives.Contract.Response;

namespace DraroLix.Solutions.Primitives.Contract.Billet.Response
{
    /// <summary>
    /// Defines the contract for the response of PutInstructions methods
    /// </summary>
    public interface IPutInstructionsResponse : IResponse
    {
        /// <summary>
        /// Gets or sets the code
        /// </summary>
        string Codigo { get; set; }

        /// <summary>
        /// Gets or sets the mensagem
        /// </summary>
        string Mensagem { get; set; }

        /// <summary>
        /// Gets or sets the parameter
        /// </summary>
        string Parametro { get; set; }
    }
}
