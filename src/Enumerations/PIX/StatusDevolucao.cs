/*
 * Values run 0 to 2, so an unset StatusDevolucao reads as EmProcessamento.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.PIX
{
    public enum StatusDevolucao
    { 
        EmProcessamento,
        Devolvido,
        NaoRealizado
    }
}
