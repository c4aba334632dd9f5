/*
 * Holds two 2-character collection instruction codes kept as text. The constructor cuts the
 * 4-character segment into the first and second codes, and GetLinePart pads each with spaces back
 * to 2 characters. Validate checks each code before requiring the joined result to be 4
 * characters.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using System.Linq;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    public class InstrucaoDeCobranca : CampoBase
    {
        public string PrimeiraInstrucao { get; set; }

        public string SegundaInstrucao { get; set; }

        public InstrucaoDeCobranca() { }

        public InstrucaoDeCobranca(string substring) : base()
        {
            var parts = substring.Split(2, 2);

            PrimeiraInstrucao = parts[0];

            SegundaInstrucao = parts[1];
        }

        public override string GetLinePart()
        {
            return $"{PrimeiraInstrucao.Format(2, ' ')}{SegundaInstrucao.Format(2, ' ')}";
        }

        public override void Validate()
        {
            PrimeiraInstrucao.ValidateMaxLength(2, nameof(PrimeiraInstrucao));

            SegundaInstrucao.ValidateMaxLength(2, nameof(SegundaInstrucao));

            GetLinePart().ValidateLength(4, nameof(InstrucaoDeCobranca));
        }
    }
}
