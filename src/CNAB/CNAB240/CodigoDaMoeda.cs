namespace DraroLix.Solutions.Primitives.CNAB.CNAB240
{
    /// <summary>
    /// Código de Moeda
    /// </summary>
    /// <remarks>
    /// Tem por finalidade informar o código da moeda em que os valores do lançamento de um título foram efetuados.
    /// </remarks>
    public enum CodigoDaMoeda : short
    {
        /// <summary>
        /// Values are stored as short; a value of 1 is reserved and 9 stands for the real, the
        /// national currency.
        /// </summary>
        ReservadoParaUsoFuturo = 1,
        DolarAmericanoComercial_Venda = 2,
        DolarAmericanoTurismo_Venda = 3,
        ITRD = 4,
        IdTR = 5,
        UFIRDiaria = 6,
        UFIRMensal = 7,
        FAJ_TR = 8,
        Real = 9,
        TR = 10,
        IGPM = 11,
        CDI = 12,
        PercentualDoCDI = 13,
        Euro = 14
    }
}
