namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    /// <summary>
    /// Values are three-digit chamber codes and are not in numeric order. 018 is decimal 18 in C#,
    /// so formatting it as a number gives 18, not 018.
    /// </summary>
    public enum CodigoDaCamaraCentralizadora : short
    {
        /// <summary>
        /// Modalidade: TED - STR/CIP.
        /// </summary>
        TED_STR_CIP=018,
        /// <summary>
        /// Modalidade: DOC – COMPE.
        /// </summary>
        DOC_COMPE=700,
        /// <summary>
        /// Modalidade TED, utilizando o Código ISPB da Instituição Financeira Destinatária - Base: Resolução 3.884/10 Simultaneidade: 1
        /// </summary>
        TED_STR_CIP_UtilizandoCodigoISPBDaInstituicaoFinanceiraDestinataria=988,
        /// <summary>
        /// Modalidade: DOC Mesma Titularidade – COMPE 
        /// </summary>
        DOC_MESMA_TITULARIDADE=710,
        /// <summary>
        /// Modalidade: TED – Mesma Titularidade - STR/CIP.
        /// </summary>
        TED_MESMA_TITULARIDADE=810
    }
}
