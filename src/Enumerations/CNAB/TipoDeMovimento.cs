/*
 * Names the movement kinds in a short-backed enum. 0 is Inclusao, so an unset field reads as an
 * inclusion, and 6 and 8 have no member.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum TipoDeMovimento : short
    {
        [Description("Inclusão")]
        Inclusao = 0,

        [Description("Consulta")]
        Consulta = 1,

        [Description("Suspensão")]
        Suspensao = 2,

        [Description("Estorno")]
        Estorno = 3,

        [Description("Reativação")]
        Reativacao = 4,

        [Description("Alteração")]
        Alteracao = 5,

        [Description("Liquidação")]
        Liquidacao = 7,

        [Description("Exclusão")]
        Exclusao = 9,
    }
}
