/*
 * Discount kinds stored in a short, where NaoConsta = 0 is both the default and the no-discount
 * value.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.Billet
{
    /// <summary>
    /// <strong>TipoDesconto</strong>
    /// </summary>
    public enum TipoDesconto : short
    {
        NaoConsta = 0,
        ValorFixoAteDataInformada = 1,
        PercentualAteDataInformada = 2,
        ValorPorAntecipacaoDiaCorrido = 3,
        ValorPorAntecipacaoDiaUtil = 4,
        PercentualSobreValorNominalDiaCorrido = 5,
        PercentualSobreValorNominalDiaUtil = 6,
        /// <summary>
        /// Cancelamento = 7 sits among the discount kinds. Values run without gaps from 0 to 13, so
        /// any number in that range casts to a named member.
        /// </summary>
        Cancelamento = 7,
        BonificacaoValorFixoDiaUtil = 8,
        BonificacaoPercentualDiaUtil = 9,
        BonificacaoValorFixoDiaCorrido = 10,
        BonificacaoPercentualDiaCorrido = 11,
        PercentualPorAntecipacaoDiaUtil = 12,
        PercentualPorAntecipacaoDiaCorrido = 13,
    }
}
