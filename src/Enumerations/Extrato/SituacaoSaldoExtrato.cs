/*
 * Two-value short-backed enum: Devedor is 0 and therefore the default, and Credor is 1.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.Extrato
{
    public enum SituacaoSaldoExtrato : short
    {
        Devedor,

        Credor
    }
}
