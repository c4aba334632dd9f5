using DraroLix.Solutions.Primitives.Billet.Response;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.Francesinha.Response
{
    /// <summary>
    /// Representa a resposta da movimentação de Francesinha.
    /// </summary>
    public class FrancesinhaMovimentacaoResponse : QueryInformationResponse
    {
        /// <summary>
        /// Mensagem de retorno utilizada para erros.
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
