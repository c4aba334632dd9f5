/*
 * Trailer record of a DDA scan lot, with its control set to the lot trailer record type when it is
 * built.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura.Registro
{
    /// <summary>
    /// Trailer de lote de varredura DDA
    /// </summary>
    public class TrailerDeLoteVarreduraDDA : RegistroBase, IRegistroTrailerDeLote
    {
        /// <summary>
        /// The lot number starts at zero, the same as in the matching lot header.
        /// </summary>
        public TrailerDeLoteVarreduraDDA() : base(new Controle { Registro = TipoDeRegistro240.RegistroTrailerDeLote, Lote = 0 })
        {
        }

        public void Totalize(ILote lote)
        {
        }
    }
}
