using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura.Registro;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura
{
    /// <summary>
    /// Lote de varredura DDA
    /// </summary>
    public class LoteDeVarreduraDDA : LoteBase<HeaderDeLoteVarreduraDDA, TrailerDeLoteVarreduraDDA>
    {
    }
}
