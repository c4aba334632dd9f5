/*
 * Values run 0 to 2 in declared order, and the default is Entradas.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.Francesinha
{
    public enum TipoMovimentacao
    {
        Entradas,
        Liquidacoes,
        Baixas
    }
}
