/*
 * Carteira codes stored in a short from 1 to 5; the default 0 names no member.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum CodigoDaCarteira : short
    {
        CobrancaSimples = 1
        , CobrancaVinculada   = 2
        , CobrancaCaucionada  = 3
        , CobrancaDescontada  = 4
        , CobrancaVendor      = 5
    }
}
