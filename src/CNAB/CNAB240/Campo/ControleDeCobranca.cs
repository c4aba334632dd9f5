/*
 * Holds a 16-character block: an 8-digit remittance or return number followed by its 8-character
 * recording date. Parsing and writing both keep the number first and the date second. Validate
 * checks each value, then checks that the joined text is 16 characters long.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using System;
using System.Linq;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class ControleDeCobranca : CampoBase
    {
        public DateTime DataDeGravacaoRemessaOuRetorno { get; set; }

        public int NumeroRemessaOuRetorno { get; set; }

        public ControleDeCobranca() { }

        public ControleDeCobranca(string substring) : base()
        {
            var parts = substring.Split(8, 8);

            NumeroRemessaOuRetorno = parts[0].ToInt();

            // A date that does not parse becomes DateTime.MinValue through GetValueOrDefault.
            DataDeGravacaoRemessaOuRetorno = parts[1].ToDate(true).GetValueOrDefault();
        }

        public override string GetLinePart()
        {
            return $"{NumeroRemessaOuRetorno.Format(8)}{DataDeGravacaoRemessaOuRetorno.FormatDate8()}";
        }

        public override void Validate()
        {
            NumeroRemessaOuRetorno.ValidateMaxLength(8, nameof(NumeroRemessaOuRetorno));

            DataDeGravacaoRemessaOuRetorno.Validate(nameof(DataDeGravacaoRemessaOuRetorno));

            GetLinePart().ValidateLength(16, nameof(ControleDeCobranca));
        }
    }
}
