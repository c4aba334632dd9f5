using DraroLix.Solutions.Primitives.Abstractions.Response;
using DraroLix.Solutions.Primitives.Billet;
using DraroLix.Solutions.Primitives.Contract.Billet.Response;
using DraroLix.Solutions.Primitives.FichaAceite.Models;
using DraroLix.Solutions.Primitives.PDF.Models;
using DraroLix.Solutions.Primitives.PIX.QrCode;

namespace DraroLix.Solutions.Primitives.Abstractions.Boleto.Response
{
    /// <summary>
    /// Base class for RegisterResponse methods
    /// </summary>
    public abstract class RegisterResponseBase : ResponseBase, IRegisterResponse
    {
        /// <summary>
        /// Gets or sets the numeric bar code
        /// </summary>
        public string CodigoBarraNumerico { get; set; }

        /// <summary>
        /// Gets or sets the ticket acceptance record content
        /// </summary>
        public FichaAceiteContent FichaAceiteContent { get; set; }

        /// <summary>
        /// Gets or sets the paying line
        /// </summary>
        public string LinhaDigitavel { get; set; }

        /// <summary>
        /// Gets or sets the PDF content
        /// </summary>
        public PDFContent PDFContent { get; set; }

        /// <summary>
        /// Gets or sets the bank number
        /// </summary>
        public string NumeroNoBanco { get; set; }

        /// <summary>
        /// Gets or sets the payment detail when the PIX has been generated
        /// </summary>
        public PIXBoletoPaymentDetail PIXPagamentoDetalhe { get; set; }

        /// <summary>
        /// Gets or sets the QR code content
        /// </summary>
        public QrCodeContent QrCodeContent { get; set; }
    }
}
