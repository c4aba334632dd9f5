/*
 * Names the two file directions in a short-backed enum, with 1 for sending and 2 for return.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum CodigoRemessaRetorno : short
    {
        [Description("Remessa")]
        Remessa = 1,

        [Description("Retorno")]
        Retorno = 2
    }
}
