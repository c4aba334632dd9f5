using DraroLix.Solutions.Primitives.PIX.QrCode;
using DraroLix.Solutions.Primitives.PIX.Request;

namespace DraroLix.Solutions.Primitives.Abstractions.PIX.Request
{
    /// <summary>
    /// Base class for the PIX qr code requests
    /// </summary>
    public abstract class PIXQrCodeRequestBase : PIXRequest
    {
        /// <summary>
        /// Backing field for the lazy default; a null here means QRCodeConfig.Default is used.
        /// </summary>
        private QRCodeConfig _qrCodeConfig;

        /// <summary>
        /// Gets or sets whether to return the QR Code representation
        /// </summary>
        public bool GerarQRCode { get; set; }

        /// <summary>
        /// Gets or sets the configuration to QRCodeContent
        /// </summary>
        public QRCodeConfig QRCodeConfig
        {
            // Assigning null does not stick: the next read falls back to QRCodeConfig.Default.
            get => _qrCodeConfig ??= QRCodeConfig.Default;
            set => _qrCodeConfig = value;
        }
    }
}
