using DraroLix.Solutions.Primitives.FichaAceite.Models;
using DraroLix.Solutions.Primitives.PDF.Models;

namespace DraroLix.Solutions.Primitives.Contract.Billet.Response
{
    /// <summary>
    /// Defines the contract for the Register methods
    /// </summary>
    public interface IRegisterResponse : IBilletResponse
    {
        /// <summary>
        /// Gets or sets the numeric bar code
        /// </summary>
        string CodigoBarraNumerico { get; set; }

        /// <summary>
        /// Gets or sets the ticket acceptance record content
        /// </summary>
        FichaAceiteContent FichaAceiteContent { get; set; }

        /// <summary>
        /// Gets or sets the paying line
        /// </summary>
        string LinhaDigitavel { get; set; }

        /// <summary>
        /// Gets or sets the PDF content
        /// </summary>
        PDFContent PDFContent { get; set; }

        /// <summary>
        /// Gets or sets the bank number
        /// </summary>
        string NumeroNoBanco { get; set; }
    }
}
