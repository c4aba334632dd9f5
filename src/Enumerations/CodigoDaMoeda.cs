/*
 * Currency codes stored in a short.
 */
namespace DraroLix.Solutions.Primitives.Enumerations
{
    /// <summary>
    /// <strong>Código da Moeda.</strong><para />
    /// Referência: Código Padrão de Moedas utilizado no SISBACEN
    /// </summary>
    public enum CodigoDaMoeda : short
    {
        /// <summary>
        /// Only this member has an explicit value, so the rest count up from it in order:
        /// DolarAmericanoComercial_Venda is 2, Real is 9 and UnidadeMonetariaEuropeia is 29.
        /// Inserting or reordering a member shifts every later value, and 0 names no member.
        /// </summary>
        ReservadoParaUsoFuturo = 1,
        DolarAmericanoComercial_Venda,
        DolarAmericanoTurismo_Venda,
        ITRD,
        IdTR,
        UFIRDiaria,
        UFIRMensal,
        FAJ_TR,
        Real,
        TR,
        IGPM,
        CDI,
        PercentualDoCDI,
        Euro,
        DolarAmericano,
        BonusTesouroNacional_TR,
        EscudoPortugues,
        FrancoFrances,
        FrancoSuico,
        IenJapones,
        IndiceGeralDePrecos,
        LibraEsterlina,
        LiraItaliana,
        MarcoAlemao,
        TaxaReferencialDiaria,
        UnidadePadraoDeCapital,
        UnidadePadraoDeFinanciamento,
        UnidadeFiscalDeReferencia,
        UnidadeMonetariaEuropeia,
    }
}
