using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca
{
    /// <summary>
    /// SEGMENTO Y-55 - BRADESCO
    /// Parte do arquivo que indica que estamos informando titulos
    /// </summary>
    public class LoteDeTitulosEmCobranca : LoteBase<HeaderDeLoteDeTitulosEmCobranca, TrailerDeLoteDeTitulosEmCobranca>
    {
    }
}
