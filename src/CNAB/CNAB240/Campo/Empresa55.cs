/*
 * Holds a 55-character company block: a 15-character registration, a 20-character agreement code
 * and a 20-character account section, in that order. Validate checks each piece, then the
 * 55-character total.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using System.Linq;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class Empresa55 : CampoBase
    {
        public ContaCorrente ContaCorrente { get; set; }

        public string Convenio { get; set; }

        public Inscricao15 Inscricao { get; set; }

        /// <summary>
        /// Both nested parts start non-null so a new instance yields all three sections; a null one
        /// would drop its characters and fail the length check.
        /// </summary>
        public Empresa55()
        {
            Inscricao = new Inscricao15();

            ContaCorrente = new ContaCorrente();
        }

        public Empresa55(string substring) : base()
        {
            var parts = substring.Split(15, 20, 20);

            Inscricao = new Inscricao15(parts[0]);

            Convenio = parts[1];

            ContaCorrente = new ContaCorrente(parts[2]);
        }

        public override string GetLinePart()
        {
            return $"{Inscricao?.ToString()}{Convenio.Format(20, ' ')}{ContaCorrente?.ToString()}";
        }

        public override void Validate()
        {
            Inscricao?.Validate();

            Convenio.ValidateMaxLength(20, nameof(Convenio));

            ContaCorrente?.Validate();

            GetLinePart().ValidateLength(55, nameof(Empresa55));
        }
    }
}
