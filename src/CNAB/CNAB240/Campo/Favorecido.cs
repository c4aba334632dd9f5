/*
 * Holds a 110-character beneficiary block: a 15-character registration, street, number,
 * complement, district, city, a CEP split into 5 and 3 characters, and state. The string
 * constructor joins the two CEP parts with a hyphen into one string, and GetLinePart splits it
 * again at fixed positions, so a CEP kept as NNNNN-NNN round-trips. Banco and Aviso take no part
 * in parsing or in Validate, and Validate does not enforce the Required attributes.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class Favorecido : CampoBase
    {
        public string Aviso { get; set; }
        public string Bairro { get; set; }

        [Required]
        public Banco? Banco { get; set; }

        public string CEP { get; set; }
        public string Cidade { get; set; }
        public string Complemento { get; set; }

        [Required]
        public Inscricao15 Inscricao { get; set; }

        public string Logradouro { get; set; }

        public string Nome { get; set; }

        public int NumeroLocal { get; set; }

        public string UF { get; set; }

        public Favorecido()
        {
            Inscricao = new Inscricao15();
        }

        public Favorecido(string substring) : base()
        {
            var parts = substring.Split(15, 30, 5, 15, 15, 20, 5, 3, 2);

            Inscricao = new Inscricao15(parts[0]);

            Logradouro = parts[1];

            NumeroLocal = parts[2].ToInt();

            Complemento = parts[3];

            Bairro = parts[4];

            Cidade = parts[5];

            // For a segment holding 01310 then 100, CEP becomes "01310-100", and GetLinePart reads
            // it back as Substring(0, 5) and Substring(6, 3).
            CEP = $"{parts[6]}-{parts[7]}";

            UF = parts[8];
        }

        public override string GetLinePart()
        {
            // A null text field or CEP is padded like any other field. Banco and Aviso are never
            // written to the line.
            return $"{Inscricao?.ToString()}{Logradouro.Format(30, ' ')}{NumeroLocal.Format(5)}{Complemento.Format(15, ' ')}{Bairro.Format(15, ' ')}{Cidade.Format(20, ' ')}{(CEP?.Substring(0, 5)).Format(5, ' ')}{(CEP?.Substring(6, 3)).Format(3, ' ')}{UF.Format(2, ' ')}";
        }

        public override void Validate()
        {
            Inscricao?.Validate();

            Logradouro.ValidateMaxLength(30, nameof(Logradouro));

            NumeroLocal.ValidateMaxLength(5, nameof(NumeroLocal));

            Complemento.ValidateMaxLength(15, nameof(Complemento));

            Bairro.ValidateMaxLength(15, nameof(Bairro));

            Cidade.ValidateMaxLength(20, nameof(Cidade));

            // The limit is 9 to allow for the hyphen that the constructor inserts between the 5-
            // and 3-character parts.
            CEP.ValidateMaxLength(9, nameof(CEP));

            UF.ValidateMaxLength(2, nameof(UF));

            GetLinePart().ValidateLength(110, nameof(Favorecido));
        }
    }
}
