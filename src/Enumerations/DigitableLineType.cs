/*
 * Kinds of digitable line, with Unknown = 0 as the default.
 */
namespace DraroLix.Solutions.Primitives.Enumerations
{
    public enum DigitableLineType
    {
        Unknown = 0,
        CodigoDeBarras44 = 1,
        Boleto = 2,
        Tributo = 3,
        Concessionaria = 4,
    }
}
