/*
 * Uses the same layout as the 55-character company block with a 30-character name appended, giving
 * 15 + 20 + 20 + 30 = 85 characters. Parsing, writing and validation all follow that order, and
 * Validate ends by requiring exactly 85 characters.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using System.Linq;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Dados das empresas envolvidas no serviço
    /// </summary>
    public class Empresa85 : CampoBase
    {
        public ContaCorrente ContaCorrente { get; set; }

        public string Convenio { get; set; }

        public Inscricao15 Inscricao { get; set; }

        public string Nome { get; set; }

        /// <summary>
        /// Inscricao and ContaCorrente are created here because the null-conditional calls in
        /// GetLinePart and Validate would otherwise skip them, and the 85-character check would
        /// then fail.
        /// </summary>
        public Empresa85()
        {
            Inscricao = new Inscricao15();

            ContaCorrente = new ContaCorrente();
        }

        public Empresa85(string substring) : base()
        {
            var parts = substring.Split(15, 20, 20, 30);

            Inscricao = new Inscricao15(parts[0]);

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

            GetLinePart().ValidateLength(85, nameof(Empresa85));
        }
    }
}
