using DraroLix.Solutions.Primitives.Contract.Content;
using System;
using System.IO;
using System.Text.Json.Serialization;

namespace DraroLix.Solutions.Primitives.FichaAceite.Models
{
    /// <summary>
    /// Resultado do conteúdo da Ficha de Aceite emitida.
    /// </summary>
    public struct FichaAceiteContent : IContentResult
    {
        /// <summary>
        /// Construtor.
        /// </summary>
        /// <param name="success">Indica se o objeto foi preenchido com sucesso.</param>
        /// <param name="content">Ficha de Aceite.</param>
        /// <param name="message">Mensagens de retorno.</param>
        [JsonConstructor]
        [Newtonsoft.Json.JsonConstructor]
        public FichaAceiteContent(bool success, string content, string message)
        {
            Content = content;
            Success = success;
            Message = message;
        }

        #region Propriedades

        /// <summary>
        /// HTML do Boleto.
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// Status da operação.
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// Indica se o objeto foi preenchido com sucesso.
        /// </summary>
        public bool Success { get; }

        #endregion Propriedades

        /// <summary>
        /// Conversor implícito de string para FichaAceiteContent
        /// </summary>
        /// <param name="content">Ficha de Aceite</param>
        public static implicit operator FichaAceiteContent(string content)
        {
            // Only null or empty text counts as failure. Whitespace-only text gives Success true,
            // yet SaveToFile still refuses it.
            return new FichaAceiteContent(!string.IsNullOrEmpty(content), content, "");
        }

        /// <summary>
        /// Salva o conteúdo da ficha de aceite no arquivo especificado.
        /// </summary>
        /// <param name="fileName">O nome do arquivo onde o conteúdo será salvo.</param>
        /// <exception cref="InvalidOperationException">Ocorre quando a geração da ficha de aceite não foi bem sucedida.</exception>
        /// <exception cref="ArgumentNullException">Ocorre quando a ficha de aceite está vazia ou nula.</exception>
        public void SaveToFile(string fileName)
        {
            // Success is checked before Content, so a failed result reports that failure even when
            // it also has no content.
            if (!Success)
                throw new InvalidOperationException($"A propriedade '{nameof(Success)}' não é verdadeira, isso indica que o FichaAceite não foi gerado corretamente.");

            if (string.IsNullOrWhiteSpace(Content))
                throw new ArgumentNullException($"O conteúdo definido em '{nameof(Content)}' é vazio ou nulo. Não é permitido gerar um FichaAceite.");

            // Content is decoded as Base64 before writing, so it must hold Base64 text. Invalid
            // text makes Convert.FromBase64String throw a FormatException before the file is
            // written.
            byte[] fileBytes = Convert.FromBase64String(Content);
            File.WriteAllBytes(fileName, fileBytes);
        }

        /// <summary>
        /// Campo da estrutura vazio.
        /// </summary>
        public static FichaAceiteContent Empty = new(false, "", "");
    }
}
