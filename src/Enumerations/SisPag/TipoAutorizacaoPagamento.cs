/*
 * Numbered 1 to 3, so a zero default matches none of them.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.SisPag
{
    public enum TipoAutorizacaoPagamento
    {
        Boleto = 1,

        Tributo = 2,

        PIX = 3
    }
}
