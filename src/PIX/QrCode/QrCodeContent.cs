/*
 * Carries a QR code's text and image as an IContentResult, where Content maps to Image and Message
 * maps to Text. It converts implicitly to and from PixContent.
 */
using DraroLix.Solutions.Primitives.Contract.Content;
using DraroLix.Solutions.Primitives.PIX.Models;
using System.Text.Json.Serialization;

namespace DraroLix.Solutions.Primitives.PIX.QrCode
{
    public struct QrCodeContent : IContentResult
    {
        [JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public static QrCodeContent Empty => new QrCodeContent(string.Empty, string.Empty, false);
        public string Image { get; set; }

        string IContentResult.Content { get => Image; set => Image = value; }
        string IContentResult.Message => Text;

        public bool Success { get; }

        public string Text { get; set; }

        [JsonConstructor]
        [Newtonsoft.Json.JsonConstructor]
        public QrCodeContent(string text, string image, bool success)
        {
            Text = text;
            Image = image;
            Success = success;
        }

        /// <summary>
        /// Returns null instead of a PixContent when text and image are both blank. A value that
        /// holds only an image still converts.
        /// </summary>
        public static implicit operator PixContent(QrCodeContent content)
        {
            return !string.IsNullOrWhiteSpace(content.Text + content.Image) ?
                new PixContent(content.Text, content.Image) :
                    null;
        }

        /// <summary>
        /// Success is worked out here rather than copied: it is true when text or image holds any
        /// non-whitespace character.
        /// </summary>
        public static implicit operator QrCodeContent(PixContent content) => new QrCodeContent(content.Text, content.Image, !string.IsNullOrWhiteSpace(content.Text + content.Image));
    }
}
