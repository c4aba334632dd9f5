using DraroLix.Solutions.Primitives.Enumerations.Extrato;

namespace System
{
    /// <summary>
    /// Extension methods for the PosicaoSaldoExtrato enum.
    /// </summary>
    public static class PosicaoSaldoExtratoExtensions
    {
        /// <summary>
        /// Converts the specified character value to a PosicaoSaldoExtrato enum value.
        /// </summary>
        /// <param name="posicaoSaldo">The PosicaoSaldoExtrato enum value.</param>
        /// <param name="posicao">The character value to convert.</param>
        /// <returns>The converted PosicaoSaldoExtrato enum value.</returns>
        /// <exception cref="InvalidCastException">Thrown when the character value can not be converted.</exception>
        public static PosicaoSaldoExtrato ToPosicaoSaldoExtrato(this PosicaoSaldoExtrato posicaoSaldo, Char posicao)
        {
            // The enum instance this is called on is ignored; only the character decides the
            // result. Matching is case-sensitive, so 'f' throws just like any unknown letter.
            return posicao switch
            {
                'F' => PosicaoSaldoExtrato.Final,
                'I' => PosicaoSaldoExtrato.Intra_Dia,
                'P' => PosicaoSaldoExtrato.Parcial,
                _ => throw new InvalidCastException($"A posição do saldo inicial/ final do extrato '{posicao}' não foi implementada para conversão."),
            };
        }
    }
}
