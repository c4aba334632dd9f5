/*
 * Holds the payer block: a 16-character registration, then name, address, district, a postal code
 * with its 3-digit suffix, city and state, 136 characters in all. The string constructor cuts the
 * segment at those widths, and GetLinePart rebuilds it in the same order. Validate checks every
 * part before checking the 136-character total.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Dados do pagador
    /// </summary>
    public class DadosDoPagador : CampoBase
    {
        public string Bairro { get; set; }

        public int CEP { get; set; }

        public string Cidade { get; set; }

        public string Endereco { get; set; }

        public Inscricao16 Inscricao { get; set; }

        public string Nome { get; set; }

        public short SufixoDoCEP { get; set; }

        public string UF { get; set; }

        public DadosDoPagador()
        {
            // A null Inscricao would leave GetLinePart 16 characters short, so the 136-character
            // check would fail.
            Inscricao = new Inscricao16();
        }

        public DadosDoPagador(string substring) : base()
        {
            var parts = substring.Split(16, 40, 40, 15, 5, 3, 15, 2);

            Inscricao = new Inscricao16(parts[0]);

            Nome = parts[1];

            Endereco = parts[2];

            Bairro = parts[3];

            // The postal code is kept as two numbers taken from separate fields: 5 digits here and
            // 3 digits in SufixoDoCEP.
            CEP = parts[4].ToInt();

            SufixoDoCEP = parts[5].ToShort();

            Cidade = parts[6];

            UF = parts[7];
        }

        public override string GetLinePart()
        {
            return $"{Inscricao?.ToString()}{Nome.Format(40, ' ')}{Endereco.Format(40, ' ')}{Bairro.Format(15, ' ')}{CEP.Format(5)}{SufixoDoCEP.Format(3)}{Cidade.Format(15, ' ')}{UF.Format(2, ' ')}";
        }

        public override void Validate()
        {
            Inscricao?.Validate();

            Nome.ValidateMaxLength(40, nameof(Nome));

            Endereco.ValidateMaxLength(40, nameof(Endereco));

            Bairro.ValidateMaxLength(15, nameof(Bairro));

            CEP.ValidateMaxLength(5, nameof(CEP));

            SufixoDoCEP.ValidateMaxLength(3, nameof(SufixoDoCEP));

            Cidade.ValidateMaxLength(15, nameof(Cidade));

            UF.ValidateMaxLength(2, nameof(UF));

            GetLinePart().ValidateLength(136, nameof(DadosDoPagador));
        }
    }
}
