using DraroLix.Solutions.Primitives.Enumerations.PIX;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.PIX.Models.Cobranca
{
    /// <summary>
    /// Multa da cobrança com vencimento
    /// </summary>
    public class Multa
    {
        [JsonProperty("modalidade")]
        public ModalidadeMulta Modalidade { get; set; }

        /// <summary>
        /// Valor dos multa informado pelo PSP na resposta
        /// </summary>
        [JsonProperty("valor")]
        public decimal? Valor { get; set; }

        [JsonProperty("valorPerc")]
        public decimal ValorPercentual { get; set; }
    }
}
