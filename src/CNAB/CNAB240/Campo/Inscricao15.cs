/*
 * Holds a 15-character registration: a 1-character type code followed by a 14-character number
 * kept as text and padded with spaces. Parsing, writing and Validate share that order, and
 * Validate ends on the 15-character total.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class Inscricao15 : CampoBase
    {
        public string Numero { get; set; }

        [Required]
        public TipoDeInscricao? Tipo { get; set; }

        public Inscricao15() { }

        public Inscricao15(string substring) : base()
        {
            var parts = substring.Split(1, 14);

            Tipo = parts[0].ToEnumOrDefault<TipoDeInscricao>();

            Numero = parts[1];
        }

        public override string GetLinePart()
        {
            return $"{Tipo.Format(1)}{Numero.Format(14, ' ')}";
        }

        public override void Validate()
        {
            Tipo.ValidateMaxLength(1, nameof(Tipo));

            // The reported name is qualified as Inscricao.Numero, while the type code is reported
            // as plain Tipo.
            Numero.ValidateMaxLength(14, $"Inscricao.{nameof(Numero)}");

            GetLinePart().ValidateLength(15, nameof(Inscricao15));
        }
    }
}
