using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Title payment values: the due date (8) followed by five amounts of 15 characters each, 83 in
    /// total.
    /// </summary>
    public class Pagamento : CampoBase
    {
        /// <summary>
        /// Valor de Abatimento
        /// </summary>
        public decimal ValorAbatimento { get; set; }
        /// <summary>
        /// Valor de Desconto 1
        /// </summary>
        public decimal ValorDesconto { get; set; }
        /// <summary>
        /// Valor Nominal do Título
        /// </summary>
        public decimal ValorDocumento { get; set; }
        /// <summary>
        /// Valor de Mora
        /// </summary>
        public decimal ValorMora { get; set; }
        /// <summary>
        /// Valor de Multa
        /// </summary>
        public decimal ValorMulta { get; set; }
        /// <summary>
        /// Data de Vencimento do Título
        /// </summary>
        public DateTime DataVencimento { get; set; }
        /// <summary>
        /// Cria uma nova instãncia de Pagamento.
        /// </summary>
        public Pagamento() { }
        /// <summary>
        /// Cria uma nova instância de Pagamento com base na substring.
        /// </summary>
        /// <param name="substring"></param>
        public Pagamento(string substring)
        {
            // The order is date, document, rebate, discount, late interest and fine. It must stay
            // in step with GetLinePart.
            string[] part = substring.Split(8, 15, 15, 15, 15, 15);

            // A date that fails to parse becomes default(DateTime) instead of raising an error.
            DataVencimento = part[0].ToDate().GetValueOrDefault();
            // Every amount has 2 implied decimals, so 15 digits here are 13 integer digits plus 2
            // decimals.
            ValorDocumento = part[1].ToDecimal(2);
            ValorAbatimento = part[2].ToDecimal(2);
            ValorDesconto = part[3].ToDecimal(2);
            ValorMora = part[4].ToDecimal(2);
            ValorMulta = part[5].ToDecimal(2);
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            // Writes the values in the same order the constructor reads them. Reordering either
            // side corrupts a round trip.
            return
                DataVencimento.FormatDate8() +
                ValorDocumento.Format(13, 2) +
                ValorAbatimento.Format(13, 2) +
                ValorDesconto.Format(13, 2) +
                ValorMora.Format(13, 2) +
                ValorMulta.Format(13, 2);
        }
        /// <inheritdoc />
        public override void Validate()
        {
            DataVencimento.Validate(nameof(DataVencimento));
            ValorDocumento.ValidateMaxLength(13, 2, nameof(ValorDocumento));
            ValorAbatimento.ValidateMaxLength(13, 2, nameof(ValorAbatimento));
            ValorDesconto.ValidateMaxLength(13, 2, nameof(ValorDesconto));
            ValorMora.ValidateMaxLength(13, 2, nameof(ValorMora));
            ValorMulta.ValidateMaxLength(13, 2, nameof(ValorMulta));
            // 8 + 5 × 15 = 83. Any amount too wide for 13 integer digits breaks this total.
            GetLinePart().ValidateLength(83, nameof(Pagamento));
        }
    }
}
