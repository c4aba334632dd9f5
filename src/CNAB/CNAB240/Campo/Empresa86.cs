/*
 * Works like the 85-character company block, but with a 16-character numeric registration
 * (Inscricao16) in place of the 15-character one, so the total is 16 + 20 + 20 + 30 = 86. The
 * string constructor, GetLinePart and Validate share this order, and Validate finishes by checking
 * the 86-character length.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using System.Linq;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class Empresa86 : CampoBase
    {
        public ContaCorrente ContaCorrente { get; set; }

        public string Convenio { get; set; }

        public Inscricao16 Inscricao { get; set; }

        public string Nome { get; set; }

        public Empresa86()
        {
            Inscricao = new Inscricao16();

            ContaCorrente = new ContaCorrente();
        }

        public Empresa86(string substring) : base()
        {
            // The first width is 16 to match Inscricao16; a width of 15 would shift every
            // following field by one character.
            var parts = substring.Split(16, 20, 20, 30);

            Inscricao = new Inscricao16(parts[0]);

            Convenio = parts[1];

            ContaCorrente = new ContaCorrente(parts[2]);

            Nome = parts[3];
        }

        public override string GetLinePart()
        {
            return $"{Inscricao?.ToString()}{Convenio.Format(20, ' ')}{ContaCorrente?.ToString()}{Nome.Format(30, ' ')}";
        }

        public override void Validate()
        {
            Inscricao?.Validate();

            Convenio.ValidateMaxLength(20, nameof(Convenio));

            ContaCorrente?.Validate();

            Nome.ValidateMaxLength(30, nameof(Nome));

            GetLinePart().ValidateLength(86, nameof(Empresa86));
        }
    }
}
