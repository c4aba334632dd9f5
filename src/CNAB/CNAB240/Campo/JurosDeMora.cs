/*
 * Holds the late-interest block: a 1-character interest code, an 8-character date and a
 * 15-character amount with two decimal places, 24 characters in total. New instances default to
 * the Isento code. Validate checks each part, then the 24-character length.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class JurosDeMora : CampoBase
    {
        public CodigoDoJurosDeMora CodJurosMora { get; set; }

        public DateTime DataJurosMora { get; set; }

        public decimal JurosMora { get; set; }

        public JurosDeMora()
        {
            CodJurosMora = CodigoDoJurosDeMora.Isento;
        }

        public JurosDeMora(string substring) : base()
        {
            var parts = substring.Split(1, 8, 15);

            CodJurosMora = parts[0].ToEnumOrDefault<CodigoDoJurosDeMora>();

            // A date that fails to parse becomes DateTime.MinValue and is later written back from
            // that value; unlike ControleDeCobranca, this call passes no argument to ToDate.
            DataJurosMora = parts[1].ToDate().GetValueOrDefault();

            JurosMora = parts[2].ToDecimal(2);
        }

        public override string GetLinePart()
        {
            return $"{CodJurosMora.Format(1)}{DataJurosMora.FormatDate8()}{JurosMora.Format(13, 2)}";
        }

        public override void Validate()
        {
            CodJurosMora.ValidateMaxLength(1, nameof(CodJurosMora));

            DataJurosMora.Validate(nameof(DataJurosMora));

            JurosMora.ValidateMaxLength(13, 2, nameof(JurosMora));

            GetLinePart().ValidateLength(24, nameof(JurosDeMora));
        }
    }
}
