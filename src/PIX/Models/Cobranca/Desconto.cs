using DraroLix.Solutions.Primitives.Enumerations.PIX;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.PIX.Models.Cobranca
{
    /// <summary>
    /// Desconto da cobrança com vencimento
    /// </summary>
    public class Desconto
    {
        /// <summary>
        /// Descontos por data fixa (modalidade 1)
        /// </summary>
        [JsonProperty("descontoDataFixa")]
        public List<DescontoDataFixa> DescontoDataFixa { get; set; }

        [JsonProperty("modalidade")]
        public ModalidadeDesconto Modalidade { get; set; }

        /// <summary>
        /// Valor do desconto informado pelo PSP na resposta
        /// </summary>
        [JsonProperty("valor")]
        public decimal? Valor { get; set; }

        [JsonProperty("valorPerc")]
        public decimal? ValorPercentual { get; set; }
    }

    /// <summary>
    /// Desconto concedido até uma data
    /// </summary>
    public class DescontoDataFixa
    {
        [JsonProperty("data")]
        public DateTime Data { get; set; }

        [JsonProperty("valorPerc")]
        public decimal ValorPercentual { get; set; }
    }
}
