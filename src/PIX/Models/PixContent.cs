namespace DraroLix.Solutions.Primitives.PIX.Models
{
    /// <summary>
    /// Texto (copia e cola) e imagem do QR Code de um PIX
    /// </summary>
    public class PixContent
    {
        public PixContent(string text, string image)
        {
            Text = text;
            Image = image;
        }

        /// <summary>
        /// Texto do QR Code (BR Code)
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Imagem do QR Code
        /// </summary>
        public string Image { get; set; }
    }
}
