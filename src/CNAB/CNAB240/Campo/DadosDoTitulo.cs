/*
 * Carries six amounts of a title in line order: additions, discount, rebate, IOF, amount paid and
 * net amount. Each is 15 characters, read and written with two decimal places. The properties are
 * declared alphabetically, not in line order, so the constructor and GetLinePart fix the layout.
 * Validate limits each amount to 13 integer and 2 decimal digits, then requires the block to be 90
 * characters (6 × 15).
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class DadosDoTitulo : CampoBase
    {
        public decimal Acrescimos { get; set; }

        public decimal ValorDoAbatimento { get; set; }

        public decimal ValorDoDesconto { get; set; }

        public decimal ValorDoIOF { get; set; }

        public decimal ValorLiquido { get; set; }

        public decimal ValorPago { get; set; }

        public DadosDoTitulo() { }

        public DadosDoTitulo(string substring) : base()
        {
            var parts = substring.Split(15, 15, 15, 15, 15, 15);

            Acrescimos = parts[0].ToDecimal(2);

            ValorDoDesconto = parts[1].ToDecimal(2);

            ValorDoAbatimento = parts[2].ToDecimal(2);

            ValorDoIOF = parts[3].ToDecimal(2);

            ValorPago = parts[4].ToDecimal(2);

            // The net amount comes last and is read as given, not computed from the other five.
            ValorLiquido = parts[5].ToDecimal(2);
        }

        public override string GetLinePart()
        {
            return $"{Acrescimos.Format(13, 2)}{ValorDoDesconto.Format(13, 2)}{ValorDoAbatimento.Format(13, 2)}{ValorDoIOF.Format(13, 2)}{ValorPago.Format(13, 2)}{ValorLiquido.Format(13, 2)}";
        }

        public override void Validate()
        {
            Acrescimos.ValidateMaxLength(13, 2, nameof(Acrescimos));

            ValorDoDesconto.ValidateMaxLength(13, 2, nameof(ValorDoDesconto));

            ValorDoAbatimento.ValidateMaxLength(13, 2, nameof(ValorDoAbatimento));

            ValorDoIOF.ValidateMaxLength(13, 2, nameof(ValorDoIOF));

            ValorPago.ValidateMaxLength(13, 2, nameof(ValorPago));

            ValorLiquido.ValidateMaxLength(13, 2, nameof(ValorLiquido));

            GetLinePart().ValidateLength(90, nameof(DadosDoTitulo));
        }
    }
}
