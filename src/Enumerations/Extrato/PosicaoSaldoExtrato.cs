namespace DraroLix.Solutions.Primitives.Enumerations.Extrato
{
    /// <summary>
    /// Backed by short, so stored and serialized values are 0 for Parcial, 1 for Final, 2 for
    /// Intra_Dia and 3 for Inicial.
    /// </summary>
    public enum PosicaoSaldoExtrato : short
    {
        Parcial,

        Final,

        Intra_Dia,

        Inicial
    }
}
