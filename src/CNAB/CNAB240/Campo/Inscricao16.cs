/*
 * Holds a 16-character registration: a 1-character type code and a 15-digit number. Unlike the
 * 15-character variant, the number is stored as a long, so leading zeros are not kept in the
 * value, and Format(15) writes it back at fixed width. Validate checks both parts, then the
 * 16-character total.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations;
using System.Linq;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class Inscricao16 : CampoBase
    {
        public long Numero { get; set; }
        public TipoDeInscricao Tipo { get; set; }

        public Inscricao16() { }

        public Inscricao16(string substring) : base()
        {
            var parts = substring.Split(1, 15);

            Tipo = parts[0].ToEnumOrDefault<TipoDeInscricao>();

            Numero = parts[1].ToLong();
        }

        public override string GetLinePart()
        {
            return $"{Tipo.Format(1)}{Numero.Format(15)}";
        }

        public override void Validate()
        {
            Tipo.ValidateMaxLength(1, nameof(Tipo));

            Numero.ValidateMaxLength(15, nameof(Numero));

            GetLinePart().ValidateLength(16, nameof(Inscricao16));
        }
    }
}
