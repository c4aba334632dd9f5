/*
 * Holds a PIX charge as decoded from the JSON claims of a JWT. Each property is bound to its
 * Portuguese JSON key through JsonProperty. Static instances that carry only a Status stand for
 * replies that have no full payload.
 */
using DraroLix.Solutions.Primitives.PIX.Models;
using DraroLix.Solutions.Primitives.PIX.Models.Cobranca;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.PIX.Tools
{
    public class PixCobPayload
    {
        [JsonProperty("calendario")]
        public Calendario Calendario { get; set; }

        [JsonProperty("chave")]
        public string Chave { get; set; }

        [JsonProperty("devedor")]
        public Devedor Devedor { get; set; }

        [JsonProperty("infoAdicionais")]
        public InformacoesAdicionais[] InformacoesAdicionais { get; set; }

        [JsonProperty("recebedor")]
        public Recebedor Recebedor { get; set; }

        [JsonProperty("revisao")]
        public string Revisao { get; set; }

        [JsonProperty("solicitacaoPagador")]
        public string SolicitacaoPagador { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("txid")]
        public string TxId { get; set; }

        [JsonProperty("valor")]
        public Valor Valor { get; set; }

        /// <summary>
        /// These shared instances are handed out as they are, for example Concluida for a 410
        /// reply, so setting their properties changes them for every user.
        /// </summary>
        public static readonly PixCobPayload Ativa = new PixCobPayload { Status = "ATIVA" };
        public static readonly PixCobPayload Concluida = new PixCobPayload { Status = "CONCLUIDA" };
        public static readonly PixCobPayload RemovidaPeloPSP = new PixCobPayload { Status = "REMOVIDA_PELO_PSP" };
        public static readonly PixCobPayload RemovidaPeloUsuarioRecebedor = new PixCobPayload {
            Status = "REMOVIDA_PELO_USUARIO_RECEBEDOR"
        };
        /// <summary>
        /// PIXJwtDecoder reads this field's Status as the fallback when a violation has no Valor.
        /// </summary>
        public static PixCobPayload Inexistente = new PixCobPayload() { Status = "INEXISTENTE" };
    }
}
