/*
 * Carries the base64 PDF of a billet together with a success flag and a message.
 */
using DraroLix.Solutions.Primitives.Contract.Content;
using System.Text.Json.Serialization;

namespace DraroLix.Solutions.Primitives.PDF.Models
{
    /// <summary>
    /// Conteúdo (base64) do PDF gerado para um boleto
    /// </summary>
    public struct PDFContent : IContentResult
    {
        /// <summary>
        /// Both attributes let System.Text.Json and Newtonsoft.Json build the struct through this
        /// constructor, which is the only way to set the get-only Success and Message.
        /// </summary>
        [JsonConstructor]
        [Newtonsoft.Json.JsonConstructor]
        public PDFContent(bool success, string content, string message)
        {
            Content = content;
            Success = success;
            Message = message;
        }

        #region Propriedades

        public string Content { get; set; }

        public string Message { get; }

        public bool Success { get; }

        #endregion Propriedades
    }
}
