/*
 * Names three DDA slip states in a byte-backed enum. 0 is a real member, so an unset field reads
 * as "not a DDA slip".
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum TipoDeBoletoDDA : byte
    {
        [Description("Não é boleto DDA")]
        NaoEhBoletoDDA = 0,

        [Description("É Boleto DDA")]
        EhBoletoDDA = 1,

        [Description("N - Telemática ou comando não encontrado")]
        NTelematicaOuComandoNaoEncontrado = 2
    }
}
