using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Extrato.Registro;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Extrato
{
    /// <summary>
    /// SEGMENTO Y-55 - BRADESCO
    /// Parte do arquivo que indica que estamos informando extrato de conta corrente do cliente (Lote de Arquivo).
    /// <para>Tamanho: 240 caracteres</para>
    /// </summary>
    public class LoteDeExtratoDeContaCorrente : LoteBase<HeaderDeLoteDeExtratoDeContaCorrente, TrailerDeLoteDeExtratoDeContaCorrente>
    {
    }
}
