using Newtonsoft.Json;
using System;


namespace DraroLix.Solutions.Primitives.Billet
{
    /// <summary>
    /// Informações do pagamento com PIX fornecidas pelo BACEN.
    /// </summary>
    public class PIXBoletoPaymentDetail
    {
        /// <inheritdoc/>
        [JsonProperty("dataPagamento")]
        public DateTime DataPagamento { set; get; }

        /// <inheritdoc/>
        public string TxId { set; get; }

        /// <inheritdoc/>
        [JsonProperty("valorAbatimento")]
        public decimal? ValorAbatimento { set; get; }

        /// <inheritdoc/>
        [JsonProperty("valorDesconto")]
        public decimal? ValorDesconto { set; get; }

        /// <inheritdoc/>
        [JsonProperty("valorJuros")]
        public decimal? ValorJuros { set; get; }

        /// <inheritdoc/>
        [JsonProperty("valorLiquidado")]
        public decimal ValorLiquidado { set; get; }

        /// <inheritdoc/>
        [JsonProperty("valorMulta")]
        public decimal? ValorMulta { set; get; }

        /// <inheritdoc/>
        [JsonProperty("valorOriginal")]
        public decimal ValorOriginal { set; get; }
    }
}
