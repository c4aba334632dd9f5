using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Batch trailer totals: record count (6), debit total (18) and credit total (18), 42
    /// characters.
    /// </summary>
    public class TotaisDoLote : CampoBase
    {
        /// <summary>
        /// Quantidade de Registros do Lote
        /// </summary>
        public int QuantidadeDeRegistros { get; set; }
        /// <summary>
        /// Valor total dos créditos
        /// </summary>
        public decimal ValorCredito { get; set; }
        /// <summary>
        /// Valor total dos débitos
        /// </summary>
        public decimal ValorDebito { get; set; }
        /// <summary>
        /// Cria uma nova instância de TotaisDoLote.
        /// </summary>
        public TotaisDoLote() { }
        /// <summary>
        /// Cria uma nova instância de TotaisDoLote.
        /// </summary>
        /// <param name="substring"></param>
        public TotaisDoLote(string substring)
        {
            // The debit comes before the credit in the line, the reverse of the property
            // declaration order.
            string[] part = substring.Split(6, 18, 18);

            QuantidadeDeRegistros = part[0].ToInt();
            ValorDebito = part[1].ToDecimal(2);
            ValorCredito = part[2].ToDecimal(2);
        }

        /// <inheritdoc />
        public override string GetLinePart()
        {
            // Each amount is written with 16 integer digits plus 2 implied decimals, which makes
            // the 18 characters.
            return QuantidadeDeRegistros.Format(6) +
                ValorDebito.Format(16, 2) +
                ValorCredito.Format(16, 2);
        }
        /// <summary>
        /// Totaliza a quantidade de registros do lote
        /// </summary>
        /// <param name="lote"></param>
        public void Totalize(ILote lote)
        {
            // Only the record count is recomputed. The debit and credit totals are left as set.
            QuantidadeDeRegistros = lote.ContarQuantidadeDeRegistros();
        }
        /// <inheritdoc />
        public override void Validate()
        {
            QuantidadeDeRegistros.ValidateMaxLength(6, nameof(QuantidadeDeRegistros));
            ValorDebito.ValidateMaxLength(16, 2, nameof(ValorDebito));
            ValorCredito.ValidateMaxLength(16, 2, nameof(ValorCredito));
            // 6 + 18 + 18 = 42.
            GetLinePart().ValidateLength(42, nameof(TotaisDoLote));
        }
    }
}
