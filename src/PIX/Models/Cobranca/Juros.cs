using DraroLix.Solutions.Primitives.Enumerations.PIX;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.PIX.Models.Cobranca
{
    /// <summary>
    /// Juros da cobrança com vencimento
    /// </summary>
    public class Juros
    {
        [JsonProperty("modalidade")]
        public ModalidadeJuros Modalidade { get; set; }

        /// <summary>
        /// Valor dos juros informado pelo PSP na resposta
        /// </summary>
        [JsonProperty("valor")]
        public decimal? Valor { get; set; }

        [JsonProperty("valorPerc")]
        public decimal ValorPercentual { get; set; }
    }
}
