/*
 * Names how a fine is recorded, in a byte-backed enum: 0 records none, 1 a fixed amount from the
 * due date, and 2 a percentage. An unset field therefore means no fine.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum TipoDeMulta : byte
    {
        [Description("Não registra multa.")]
        NaoRegistraMulta = 0,

        [Description("Valor em reais fixo, a partir da data de vencimento.")]
        ValorEmReaisFixo = 1,

        [Description("Valor em percentual, com dias e casas decimais conforme estrutura do campo.")]
        ValorEmPercentualComDiasCasasDecimaisConformeEstruturaDoCampo = 2
    }
}
