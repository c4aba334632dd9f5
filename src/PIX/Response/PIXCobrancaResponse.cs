/*
 * Maps a PIX charge from JSON and exposes the nested Valor amounts as top-level read-only
 * properties. Either "brcode" or "qrcode" in the input ends up in PixCopiaECola. The amount
 * shortcuts read Valor on every access.
 */
using DraroLix.Solutions.Primitives.Abstractions.PIX.Response;
using DraroLix.Solutions.Primitives.Enumerations.PIX;
using DraroLix.Solutions.Primitives.Json.Converters;
using DraroLix.Solutions.Primitives.PIX.Models;
using DraroLix.Solutions.Primitives.PIX.Models.Cobranca;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.PIX.Response
{
    public class PIXCobrancaResponse : PIXResponseBase
    {
        /// <summary>
        /// Both aliases write the same PixCopiaECola, so when the JSON carries both, the one read
        /// last wins.
        /// </summary>
        [JsonProperty("brcode")] internal string BrCode { set => PixCopiaECola = value; private get => PixCopiaECola; }

        [JsonProperty("qrcode")] internal string QrCode { set => PixCopiaECola = value; private get => PixCopiaECola; }

        [JsonProperty("calendario")]
        public Calendario Calendario { get; set; }

        [JsonProperty("chave")]
        public string Chave { get; set; }

        [JsonProperty("devedor")]
        public Devedor Devedor { get; set; }

        [JsonProperty("infoAdicionais")]
        public List<InformacoesAdicionais> InformacoesAdicionais { get; set; }

        [JsonProperty("loc")]
        public Loc Loc { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        /// <summary>
        /// Has no JsonProperty attribute, so Newtonsoft uses the C# name for it.
        /// </summary>
        public string QRCodeImage { get; set; }

        [JsonProperty("revisao")]
        public long Revisao { get; set; }

        [JsonProperty("solicitacaoPagador")]
        public string SolicitacaoPagador { get; set; }

        [JsonProperty("status")]
        [JsonConverter(typeof(JsonStatusCobrancaConverter))]
        public StatusCobranca Status { get; set; }

        [JsonProperty("txid")]
        public string Txid { get; set; }

        [JsonProperty("valor")]
        public Valor Valor { get; set; }

        /// <summary>
        /// These shortcuts dereference Valor directly, so Valor must be set before they are read or
        /// serialized. ValorLiquidado gives 0 when it is missing, while the discount, interest and
        /// fine shortcuts give null when their section is absent.
        /// </summary>
        [JsonProperty("valorAbatimento")]
        public decimal ValorAbatimento => Valor.Abatimento;

        [JsonProperty("valorDesconto")]
        public decimal? ValorDesconto => Valor.Desconto?.Valor;

        [JsonProperty("valorJuros")]
        public decimal? ValorJuros => Valor.Juros?.Valor;

        [JsonProperty("valorLiquidado")]
        public decimal ValorLiquidado => Valor.ValorLiquidado ?? 0;

        [JsonProperty("valorMulta")]
        public decimal? ValorMulta => Valor.Multa?.Valor;

        [JsonProperty("valorOriginal")]
        public decimal ValorOriginal => Valor.Original;

        /// <summary>
        /// Starts as "", so a response with neither brcode nor qrcode still has a non-null value.
        /// </summary>
        [JsonProperty("pixCopiaECola")]
        public string PixCopiaECola { get; set; } = "";
    }
}
