namespace DraroLix.Solutions.Primitives.Enumerations.Extrato
{
    /// <summary>
    /// Backed by short, so stored and serialized values are 0 for Parcial, 1 for Final and 2 for
    /// Intra_Dia.
    /// </summary>
    public enum PosicaoSaldoExtrato : short
    {
        Parcial,

        Final,

        Intra_Dia
    }
}
