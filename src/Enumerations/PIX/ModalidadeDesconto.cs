/*
 * DefaultValue holds 0, so an unset field reads as DefaultValue and the six named modes run 1 to
 * 6.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.PIX
{
    public enum ModalidadeDesconto
    {
        DefaultValue,
        ValorFixoAteADataInformada,
        PercentualAteADataInformada,
        ValorPorAntecipacaoDiaCorrido,
        ValorPorAntecipacaoDiaUtil,
        PercentualPorAntecipacaoDiaCorrido,
        PercentualPorAntecipacaoDiaUtil
    }
}
