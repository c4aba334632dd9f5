/*
 * Int-backed enum numbered from 0, so an unset field reads as CobrancaDigital.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.Francesinha
{
    public enum TipoCobranca
    {
        CobrancaDigital,
        Boleto,
        Bolecode
    }
}
