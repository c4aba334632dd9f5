/*
 * DefaultValue is 0; ValorFixo is 1 and Percentual is 2.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.PIX
{
    public enum ModalidadeMulta
    {
        DefaultValue,
        ValorFixo,
        Percentual
    }
}
