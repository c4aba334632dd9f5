/*
 * Names the protest codes in a short-backed enum with Portuguese descriptions. They distinguish
 * calendar days from business days for both ordinary protests and protests for bankruptcy
 * purposes.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum CodigoParaProtesto : short
    {
        [Description("Protestar (Dias corridos)")]
        ProtestarDiasCorridos = 1,

        [Description("Protestar (Dias úteis)")]
        ProtestarDiasUteis = 2,

        [Description("Não Protestar")]
        NaoProtestar = 3,

        [Description("Protestar Fins Falimentares (Dias úteis)")]
        ProtestarFimFalimentarDiasUteis = 4,

        [Description("Protestar Fim Falimentar (Dias Corridos)")]
        ProtestarFimFalimentarDiasCorridos = 5,

        /// <summary>
        /// No member has 6 or 7, since the values jump from 5 to 8. Casting 6 or 7 therefore yields
        /// an unnamed value.
        /// </summary>
        [Description("Negativação Sem Protesto")]
        NegativacaoSemProtesto = 8,

        [Description("Cancelamento Protesto Automático")]
        CancelamentoProtestoAutomtico = 9
    }
}
