using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// One occurrence field of a payer detail record, 57 characters long: code (4), date (8), value
    /// (15) and complement (30).
    /// </summary>
    public class OcorreciaDoSacado : CampoBase
    {
        /// <summary>
        /// Código da Ocorrência do Pagador
        /// </summary>
        public CodigoDeOcorrenciaDoPagador CodigoDeOcorrencia { get; set; }
        /// <summary>
        /// Complemento da Ocorrência
        /// </summary>
        public string ComplementoDaOcorrencia { get; set; }
        /// <summary>
        /// Data de Ocorrência no Banco
        /// </summary>
        public DateTime DataDaOcorrencia { get; set; }
        /// <summary>
        /// Valor/Percentual a ser Aplicado
        /// </summary>
        public decimal ValorDaOcorrencia { get; set; }
        /// <summary>
        /// Cria uma nova instância de OcorreciaDoSacado.
        /// </summary>
        public OcorreciaDoSacado() { }
        /// <summary>
        /// Cria uma nova instância de OcorreciaDoSacado com base na subtring.
        /// </summary>
        /// <param name="substring"></param>
        public OcorreciaDoSacado(string substring)
        {
            // The widths must match the order and sizes written by GetLinePart. Here the value
            // slice is 15 characters, which is 13 integer digits plus 2 implied decimals.
            string[] part = substring.Split(4, 8, 15, 30);

            CodigoDeOcorrencia = part[0].ToEnumOrDefault<CodigoDeOcorrenciaDoPagador>();
            // An unparsable date becomes default(DateTime) instead of throwing.
            DataDaOcorrencia = part[1].ToDate().GetValueOrDefault();
            // Two implied decimal places, so "000000000012345" reads as 123.45.
            ValorDaOcorrencia = part[2].ToDecimal(2);
            ComplementoDaOcorrencia = part[3];
        }

        /// <inheritdoc />
        public override string GetLinePart()
        {
            // The fields are concatenated in a fixed order with no separators, so every piece must
            // keep its exact width.
            return CodigoDeOcorrencia.Format(4) +
                DataDaOcorrencia.FormatDate8() +
                ValorDaOcorrencia.Format(13, 2) +
                ComplementoDaOcorrencia.Format(30, ' ');
        }
        /// <inheritdoc />
        public override void Validate()
        {
            CodigoDeOcorrencia.ValidateMaxLength(4, nameof(CodigoDeOcorrencia));
            DataDaOcorrencia.Validate(nameof(DataDaOcorrencia));
            ValorDaOcorrencia.ValidateMaxLength(13, 2, nameof(ValorDaOcorrencia));
            ComplementoDaOcorrencia.ValidateMaxLength(30, nameof(ComplementoDaOcorrencia));
            // The final length check catches any part whose formatting overflowed or fell short of
            // its width.
            GetLinePart().ValidateLength(57, nameof(OcorreciaDoSacado));
        }
    }
}
