/*
 * Builds the JSON body for creating a PIX charge, either by serializing the request as it stands
 * or by reshaping it into a due-date form. GetAsJson calls IsCobV. When that returns true, the
 * private Convert helpers flatten the calendar and Valor's discount, interest and fine into
 * anonymous objects, with dates as yyyy-MM-dd and modalities as numeric strings, and the payer is
 * rebuilt with cpf or cnpj chosen by Devedor. Both shapes are then written by Newtonsoft.Json,
 * with nulls dropped and the PIX contract resolver and decimal converter applied.
 */
using DraroLix.Solutions.Primitives.Abstractions.PIX.Request;
using DraroLix.Solutions.Primitives.Enumerations.PIX;
using DraroLix.Solutions.Primitives.Json.Converters;
using DraroLix.Solutions.Primitives.PIX.Models;
using DraroLix.Solutions.Primitives.PIX.Models.Cobranca;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace DraroLix.Solutions.Primitives.PIX.Request.Cobranca
{
    public class PIXCobrancaCreateRequest : PIXQrCodeRequestBase
    {
        private Calendario _calendario;

        private object ConvertCalendario()
        {
            if (Calendario is null)
                return null;

            // When DataDeVencimento has no value, GetValueOrDefault formats the default date. A
            // missing validadeAposVencimento is sent as 0.
            return new
            {
                dataDeVencimento = $"{Calendario.DataDeVencimento.GetValueOrDefault():yyyy-MM-dd}",
                validadeAposVencimento = Calendario.ValidadeAposVencimento ?? 0
            };
        }

        /// <summary>
        /// Fixed-date discounts take priority: when DescontoDataFixa has entries, the modality is
        /// sent as "1" together with each date and percentage. Otherwise only Desconto's numeric
        /// modality is sent.
        /// </summary>
        private object ConvertDescontos()
        {
            if (Valor.Desconto is null)
                return null;

            if (!Valor.Desconto.DescontoDataFixa.IsNullOrEmpty())
            {
                return new
                {
                    modalidade = "1",
                    descontoDataFixa = Valor.Desconto.DescontoDataFixa
                        .Select(s => new { data = $"{s.Data:yyyy-MM-dd}", valorPerc = s.ValorPercentual })
                        .ToArray()
                };
            }
            return new
            {
                modalidade = $"{(int)Valor.Desconto.Modalidade}"
            };
        }

        /// <summary>
        /// Sends the enum's numeric value as a string next to the percentage; for example, a
        /// modality with value 2 becomes "2". Returns null when Juros is absent so the member is
        /// dropped.
        /// </summary>
        private object ConvertJuros()
        {
            if (Valor.Juros != null)
            {
                return new
                {
                    modalidade = $"{(int)Valor.Juros.Modalidade}",
                    valorPerc = Valor.Juros.ValorPercentual
                };
            }

            return null;
        }

        /// <summary>
        /// Follows the same shape as ConvertJuros, but for Multa.
        /// </summary>
        private object ConvertMulta()
        {
            if (Valor.Multa != null)
            {
                return new
                {
                    modalidade = $"{(int)Valor.Multa.Modalidade}",
                    valorPerc = Valor.Multa.ValorPercentual
                };
            }

            return null;
        }

        /// <summary>
        /// Creates an empty Calendario on first read, so this property never returns null even when
        /// nothing was assigned.
        /// </summary>
        [JsonProperty("calendario")]
        public Calendario Calendario
        {
            get => _calendario ?? (_calendario = new Calendario());
            set => _calendario = value;
        }

        [JsonProperty("chave")]
        [MaxLength(77)]
        public string Chave { get; set; }

        [JsonProperty("devedor")]
        public Devedor Devedor { get; set; }

        [JsonProperty("infoAdicionais")]
        public List<InformacoesAdicionais> InformacoesAdicionais { get; set; }

        [JsonProperty("solicitacaoPagador")]
        [MaxLength(140)]
        public string SolicitacaoPagador { get; set; }

        [JsonProperty("tipoCob")]
        public TipoCobranca? TipoCobranca { get; set; }

        [JsonProperty("txId")]
        public string TxId { get; set; }

        public bool TxIdPresent => !string.IsNullOrWhiteSpace(TxId);

        [JsonProperty("valor")]
        public Valor Valor { get; set; }

        public string GetAsJson()
        {
            // Starts as the request itself, so a charge that is not CobV is serialized from its
            // attribute-mapped properties, subject to the contract resolver.
            object cobJson = this;

            if (IsCobV())
            {
                var calendarioJson = ConvertCalendario();
                // Address fields fall back to "" so they still appear in the output. cpf and cnpj
                // stay null unless the Inscricao length selects them, so at most one of them is
                // written.
                var devedorJson = new
                {
                    logradouro = Devedor?.Logradouro ?? "",
                    cidade = Devedor?.Cidade ?? "",
                    uf = Devedor?.UF ?? "",
                    cep = Devedor?.CEP ?? "",
                    cpf = Devedor?.ShouldSerializeCPF() == true ? Devedor.Inscricao : null,
                    cnpj = Devedor?.ShouldSerializeCNPJ() == true ? Devedor.Inscricao : null,
                    nome = Devedor?.Nome ?? ""
                };
                var valorJson = new
                {
                    original = Valor.Original,
                    multa = ConvertMulta(),
                    juros = ConvertJuros(),
                    desconto = ConvertDescontos()
                };

                // The reshaped body contains only these members, so tipoCob and txId are not
                // included, and infoAdicionais is passed on as the same list.
                cobJson = new
                {
                    calendario = calendarioJson,
                    devedor = devedorJson,
                    valor = valorJson,
                    chave = Chave,
                    solicitacaoPagador = SolicitacaoPagador,
                    infoAdicionais = InformacoesAdicionais,
                };
            }

            // NullValueHandling.Ignore drops every null member, so an absent multa, juros or
            // desconto is left out rather than written as null.
            return JsonConvert.SerializeObject(cobJson, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Formatting.Indented,
                ContractResolver = new Json.ContractResolver.PIXCobContractResolver(),
                Converters = new[] { new PIXCobDecimalConverter() }
            });
        }

        /// <summary>
        /// An explicit Cob type always returns false. Otherwise any due-date trait makes the charge
        /// CobV: an explicit CobV, a positive post-due validity, a positive interest or fine
        /// percentage, a valid due date, or a fixed-date discount with a positive percentage. For
        /// example, TipoCobranca null with Juros.ValorPercentual 1.5 gives true.
        /// </summary>
        public bool IsCobV()
        {
            if (TipoCobranca == Enumerations.PIX.TipoCobranca.Cob)
                return false;

            return (TipoCobranca == Enumerations.PIX.TipoCobranca.CobV ||
               Calendario?.ValidadeAposVencimento > 0 || Valor.Juros?.ValorPercentual > 0 || Valor.Multa?.ValorPercentual > 0 ||
               Calendario?.DataDeVencimento.IsValid() == true || Valor.Desconto?.DescontoDataFixa?.Any(w => w.ValorPercentual > 0) == true);
        }
    }
}
