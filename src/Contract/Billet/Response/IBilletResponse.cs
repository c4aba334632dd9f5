using DraroLix.Solutions.Primitives.Billet;
using DraroLix.Solutions.Primitives.Contract.Response;
using DraroLix.Solutions.Primitives.PIX.QrCode;

namespace DraroLix.Solutions.Primitives.Contract.Billet.Response
{
    /// <summary>
    /// Defines the contract for the responses of <see cref="IBillet"/>
    /// </summary>
    public interface IBilletResponse : IResponse
    {
        /// <summary>
        /// Gets or sets the payment detail when the PIX has been generated
        /// </summary>
        PIXBoletoPaymentDetail PIXPagamentoDetalhe { get; set; }

        /// <summary>
        /// Gets or sets the qrCode content
        /// </summary>
        QrCodeContent QrCodeContent { get; set; }
    }
}
