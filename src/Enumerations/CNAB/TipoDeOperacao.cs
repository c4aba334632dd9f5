/*
 * Names the two directions in a byte-backed enum, 1 for sending and 2 for return. These are the
 * same numbers CodigoRemessaRetorno uses, so converting between the two enums goes through a
 * numeric cast.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum TipoDeOperacao : byte
    {
        [Description("Remessa")]
        Remessa = 1,

        [Description("Retorno")]
        Retorno = 2
    }
}
