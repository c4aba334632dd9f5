/*
 * Groups the original amount of a PIX charge with its reduction, discount, interest, fine and
 * settled amount.
 */
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.PIX.Models.Cobranca
{
    /// <summary>
    /// Valores da cobrança. Lido e escrito pelo <see cref="Json.Converters.PIXCobDecimalConverter"/>
    /// </summary>
    [JsonConverter(typeof(Json.Converters.PIXCobDecimalConverter))]
    public struct Valor
    {
        /// <summary>
        /// Chaining to this() leaves every other member at its default: zero reduction, null
        /// Desconto, Juros and Multa, and no settled amount.
        /// </summary>
        public Valor(decimal original) : this() => Original = original;

        [JsonProperty("abatimento")]
        public decimal Abatimento { get; set; }

        [JsonProperty("desconto")]
        public Desconto Desconto { get; set; }

        [JsonProperty("juros")]
        public Juros Juros { get; set; }

        [JsonProperty("multa")]
        public Multa Multa { get; set; }

        [JsonProperty("original")]
        public decimal Original { get; set; }

        [JsonProperty("valorLiquidado")]
        public decimal? ValorLiquidado { get; set; }
    }
}
