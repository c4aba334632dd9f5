namespace DraroLix.Solutions.Primitives.CNAB
{
    /// <summary>
    /// Isenção da CPMF
    /// </summary>
    public enum IsencaoCPMF
    {
        /// <summary>
        /// Isento
        /// </summary>
        Isento = 0,

        /// <summary>
        /// Não Isento
        /// </summary>
        NaoIsento = 1,

        /// <summary>
        /// Bonificado
        /// </summary>
        Bonificado = 2,

        /// <summary>
        /// Não informado
        /// </summary>
        NaoInformado = 4
    }
}
