/*
 * Cob is 0 and CobV is 1; this is separate from the Francesinha TipoCobranca.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.PIX
{
    public enum TipoCobranca
    {
        Cob,
        CobV
    }
}
