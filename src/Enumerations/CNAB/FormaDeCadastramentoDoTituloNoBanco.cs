/*
 * Names three ways a title is registered with the bank, 1 to 3, in a short-backed enum; 0 has no
 * member.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum FormaDeCadastramentoDoTituloNoBanco : short
    {
        [Description("Com Cadastramento")]
        ComCadastramento = 1,

        [Description("Sem Cadastramento")]
        SemCadastramento = 2,

        /// <summary>
        /// This identifier contains the accented letter é, so references must use that exact
        /// spelling.
        /// </summary>
        [Description("Com Cadastramento / Recusa do Débito Automático")]
        ComCadastramento_RecusaDoDébitoAutomatico = 3
    }
}
