using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.PIX.Models.Cobranca
{
    /// <summary>
    /// Calendário da cobrança: criação e expiração (cob) ou vencimento e validade após o vencimento (cobv)
    /// </summary>
    public class Calendario
    {
        [JsonProperty("criacao")]
        public DateTimeOffset? Criacao { get; set; }

        [JsonProperty("dataDeVencimento")]
        public DateTime? DataDeVencimento { get; set; }

        /// <summary>
        /// Tempo de vida da cobrança, em segundos, a partir da criação
        /// </summary>
        [JsonProperty("expiracao")]
        public int? Expiracao { get; set; }

        /// <summary>
        /// Dias corridos, após o vencimento, em que a cobrança ainda pode ser paga
        /// </summary>
        [JsonProperty("validadeAposVencimento")]
        public int? ValidadeAposVencimento { get; set; }
    }
}
