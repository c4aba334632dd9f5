/*
 * Carries five money amounts, each a 15-character field read with two decimal places, in the line
 * order IR, ISS, IOF, other deductions, other additions. This order differs from the order in
 * which the properties are declared, so the constructor and GetLinePart are what fix the layout.
 * Validate limits each amount to 13 integer and 2 decimal digits, then requires the joined block
 * to be 75 characters (5 × 15).
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class DadosComplementaresSubstitutaPagamento : CampoBase
    {
        public decimal ValorIOF { get; set; }

        public decimal ValorIR { get; set; }

        public decimal ValorISS { get; set; }

        public decimal ValorOutrasDeducoes { get; set; }

        public decimal ValorOutrosAcrescimos { get; set; }

        public DadosComplementaresSubstitutaPagamento() { }

        public DadosComplementaresSubstitutaPagamento(string substring) : base()
        {
            var parts = substring.Split(15, 15, 15, 15, 15);

            // Each assignment must match its position in Split; swapping two lines here would
            // silently move amounts between taxes.
            ValorIR = parts[0].ToDecimal(2);

            ValorISS = parts[1].ToDecimal(2);

            ValorIOF = parts[2].ToDecimal(2);

            ValorOutrasDeducoes = parts[3].ToDecimal(2);

            ValorOutrosAcrescimos = parts[4].ToDecimal(2);
        }

        public override string GetLinePart()
        {
            return $"{ValorIR.Format(13, 2)}{ValorISS.Format(13, 2)}{ValorIOF.Format(13, 2)}{ValorOutrasDeducoes.Format(13, 2)}{ValorOutrosAcrescimos.Format(13, 2)}";
        }

        public override void Validate()
        {
            ValorIR.ValidateMaxLength(13, 2, nameof(ValorIR));

            ValorISS.ValidateMaxLength(13, 2, nameof(ValorISS));

            ValorIOF.ValidateMaxLength(13, 2, nameof(ValorIOF));

            ValorOutrasDeducoes.ValidateMaxLength(13, 2, nameof(ValorOutrasDeducoes));

            ValorOutrosAcrescimos.ValidateMaxLength(13, 2, nameof(ValorOutrosAcrescimos));

            GetLinePart().ValidateLength(75, nameof(DadosComplementaresSubstitutaPagamento));
        }
    }
}
