/*
 * Header record of a DDA scan lot, with its control set to the lot header record type when it is
 * built.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura.Registro
{
    /// <summary>
    /// Registro de header de lote de varredura DDA
    /// </summary>
    public class HeaderDeLoteVarreduraDDA : RegistroBase, IRegistroHeaderDeLote
    {
        #region Construtores
        /// <summary>
        /// The lot number starts at zero. Nothing in this class sets it to a real lot.
        /// </summary>
        public HeaderDeLoteVarreduraDDA() : base(new Controle { Registro = TipoDeRegistro240.RegistroHeaderDeLote, Lote = 0 })
        {
        }
        #endregion Construtores
    }
}
