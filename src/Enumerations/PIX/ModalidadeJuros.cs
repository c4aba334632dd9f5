/*
 * DefaultValue holds 0, so an unset field reads as DefaultValue and the eight named modes run 1 to
 * 8.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.PIX
{
    public enum ModalidadeJuros
    {
        DefaultValue,
        ValorDiaCorrido,
        PercentualDiaCorrido,
        PercentualMesDiaCorrido,
        PercentualAnoDiaCorrido,
        ValorDiasUteis,
        PercentualDiasUteis,
        PercentualMesDiasUteis,
        PercentualAnoDiasUteis
    }
}
