/*
 * Names three write-off or return choices, 1 to 3, in a short-backed enum. 0, the default, has no
 * member, so an unset field matches none of them.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum CodigoParaBaixaOuDevolucao : short
    {
        [Description("Baixar/Devolver")]
        Baixar_Devolver = 1,

        [Description("Não baixar/Não Devolver")]
        NaoBaixar_NaoDevolver = 2,

        [Description("Cancelar prazo para Baixa/Devolução")]
        CancelarPrazoParaBaixaOuDevolucao = 3
    }
}
