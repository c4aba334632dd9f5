/*
 * Names five document kinds, 1 to 5, in a short-backed enum with Portuguese descriptions. 0, the
 * default, has no member.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum TipoDeDocumento : short
    {
        [Description("Nota Fiscal/Fatura")]
        NotaFiscalOuFatura = 1,

        [Description("Fatura")]
        Fatura = 2,

        [Description("Nota Fiscal")]
        NotaFiscal = 3,

        [Description("Duplicata")]
        Duplicata = 4,

        [Description("Outros")]
        Outros = 5
    }
}
