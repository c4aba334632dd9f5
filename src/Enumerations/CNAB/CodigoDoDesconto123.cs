/*
 * Names the seven discount codes, 1 to 7, in a short-backed enum with Portuguese
 * DescriptionAttribute texts. Codes 1 and 2 tie a fixed value or a percentage to a date, codes 3
 * to 6 split calendar days from business days, and code 7 cancels the discount; 0 has no member.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum CodigoDoDesconto123 : short
    {
        [Description("Valor Fixo Até a Data Informada")]
        ValorFixoAteADataInformada = 1,

        [Description("Percentual Até a Data Informada")]
        PercentualAteADataInformada = 2,

        [Description("Valor por Antecipação Dia Corrido")]
        ValorPorAntecipacaoDiaCorrido = 3,

        [Description("Valor por Antecipação Dia Útil")]
        ValorPorAntecipacaoDiaUtil = 4,

        [Description("Percentual sobre o Valor Nominal Dia Corrido")]
        PercentualSobreOValorNominalDiaCorrido = 5,

        [Description("Percentual sobre o Valor Nominal Dia Útil")]
        PercentualSobreOValorNominalDiaUtil = 6,

        [Description("Cancelamento de Desconto")]
        CancelamentoDeDesconto = 7
    }
}
