using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class Desc123 : CampoBase
    {
        /// <summary>
        /// <br>1 - fixo</br>
        /// <br>2 - percentual até data</br>
        /// <br>3 - valor por antecipação por dia corrido</br>
        /// <br>4 - valor por antecipação por dia útil</br>
        /// <br>5 - percentual sobre o valor nominal taxa dia</br>
        /// </summary>
        public CodigoDoDesconto123 CodDesc { get; set; }
        public DateTime? DataDesc { get; set; }

        public decimal Desconto { get; set; }

        public Desc123()
        {
            // A new instance defaults to the cancellation code, so an unset discount is written as
            // a cancellation and not as code 0.
            CodDesc = CodigoDoDesconto123.CancelamentoDeDesconto;
        }

        public Desc123(string substring) : base()
        {
            var parts = substring.Split(1, 8, 15);

            CodDesc = parts[0].ToEnumOrDefault<CodigoDoDesconto123>();

            // A blank or invalid date stays null, unlike the control fields, which fall back to
            // the default date. FormatDate8 has to write something 8 columns wide for null.
            DataDesc = parts[1].ToDateOrNull();

            Desconto = parts[2].ToDecimal(2);
        }

        public override string GetLinePart()
        {
            return $"{CodDesc.Format(1)}{DataDesc.FormatDate8()}{Desconto.Format(13, 2)}";
        }

        public override void Validate()
        {
            CodDesc.ValidateMaxLength(1, nameof(CodDesc));

            DataDesc.Validate(nameof(DataDesc));

            Desconto.ValidateMaxLength(13, 2, nameof(Desconto));

            // Code 1, date 8 and amount 15 give 24 columns.
            GetLinePart().ValidateLength(24, nameof(Desc123));
        }
    }
}
