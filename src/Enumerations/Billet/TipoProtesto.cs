/*
 * Protest options stored in a short numbered 1 to 9. No member is 0, so an unset field holds an
 * unnamed value rather than NaoProtestar (3).
 */
namespace DraroLix.Solutions.Primitives.Enumerations.Billet
{
    /// <summary>
    /// <strong>TipoProtesto</strong>
    /// </summary>
    public enum TipoProtesto : short
    {
        ProtestarDiasCorridos=1,
        ProtestarDiasUteis=2,
        NaoProtestar=3,
        ProtestarFimFalimentarDiasUteis=4,
        ProtestarFimFalimentarDiasCorridos=5,
        NegativacaoSemProtesto=6,
        ProtestarEmPrimeiroDiaUtil=7,
        UtilizarPerfilDoCedente=8,
        CancelamentoProtestoAutomatico=9,
    }
}
