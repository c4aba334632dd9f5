/*
 * CNAB file kinds stored in a byte from 1 to 6, each with a matching Description attribute. The
 * default 0 names no member.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations
{
    /// <summary>
    /// Diferencia o tipo de arquivo
    /// </summary>
    public enum TipoDeArquivoCNAB : byte
    {
        [Description("Remessa")]
        Remessa = 1,
        [Description("Retorno")]
        Retorno = 2,
        [Description("Cobranca")]
        Cobranca = 3,
        [Description("Pagamento")]
        Pagamento = 4,
        [Description("Extrato")]
        Extrato = 5,
        [Description("Varredura")]
        Varredura = 6
    }
}
