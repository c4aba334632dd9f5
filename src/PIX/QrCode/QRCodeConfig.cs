/*
 * Holds image settings for rendering a QR code, which default to 512 by 512 pixels, quality 100
 * and PNG.
 */
using DraroLix.Solutions.Primitives.Enumerations.PIX;

namespace DraroLix.Solutions.Primitives.PIX.QrCode
{
    public class QRCodeConfig
    {
        /// <summary>
        /// Builds a new instance on every read, so changing one returned config never affects
        /// another.
        /// </summary>
        public static QRCodeConfig Default => new QRCodeConfig();

        public int Height
        {
            // A zero or negative value is replaced with 512 on read, and the replacement is
            // written back to the field. For example, after Height = -5, reading Height gives 512.
            get => _height = _height <= 0 ? 512 : _height;
            set => _height = value;
        }

        public QrCodeImageFormat ImageFormat { get; set; } = QrCodeImageFormat.Png;

        public int Quality
        {
            // Uses the same rule as the size properties, so a quality of 0 reads back as 100.
            get => _quality = _quality <= 0 ? 100 : _quality;
            set => _quality = value;
        }

        public int Width
        {
            get => _width = _width <= 0 ? 512 : _width;
            set => _width = value;
        }

        private int _height = 512;
        private int _quality = 100;
        private int _width = 512;

        public QRCodeConfig()
        {
            Height = 512;
            Width = 512;
            Quality = 100;
            ImageFormat = QrCodeImageFormat.Png;
        }
    }
}
