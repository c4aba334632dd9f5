/*
 * Names four credit-split modes in a byte-backed enum. Odd values split by percentage and even
 * values by fixed amount; 1 and 2 apply to the title's nominal value, and 3 and 4 to the net
 * amount received.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum TipoDeValor : byte
    {
        [Description("Rateio de Crédito por Percentual do Valor Nominal do Título")]
        RateioDeCreditoPorPercentualDoValorNominalDoTitulo = 1,

        [Description("Rateio de Crédito em Valor do Valor Nominal do Título")]
        RateioDeCreditoEmValorDoValorNominalDoTitulo = 2,

        [Description("Rateio de Crédito por Percentual do Valor Líquido Recebido")]
        RateioDeCreditoPorPercentualDoValorLiquidoRecebido = 3,

        [Description("Rateio de Crédito em Valor do Valor Líquido Recebido")]
        RateioDeCreditoEmValorDoValorLiquidoRecebido = 4
    }
}
