using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Payment totals: record count (6), total value (18) and foreign currency amount (18), 42
    /// characters.
    /// </summary>
    public class TotalizacaoDoPagamento : CampoBase
    {
        /// <summary>
        /// Quantidade Total de Moeda Estrangeira
        /// </summary>
        public decimal QuantidadeMoeda { get; set; }
        /// <summary>
        /// Quantidade Total de Registros
        /// </summary>
        public int QuantidadeRegistros { get; set; }
        /// <summary>
        /// Valor Total dos Pagamentos
        /// </summary>
        public decimal Valor { get; set; }
        /// <summary>
        /// Cria uma nova instância de TotalizacaoDoPagamento
        /// </summary>
        public TotalizacaoDoPagamento() { }
        /// <summary>
        /// Cria uma nova instância de TotalizacaoDoPagamento com base na substring.
        /// </summary>
        /// <param name="substring"></param>
        public TotalizacaoDoPagamento(string substring)
        {
            string[] part = substring.Split(6, 18, 18);

            QuantidadeRegistros = part[0].ToInt();
            Valor = part[1].ToDecimal(2);
            // The currency quantity uses 5 implied decimals, unlike the 2 of the value: 13 integer
            // digits plus 5 decimals is 18 characters.
            QuantidadeMoeda = part[2].ToDecimal(5);
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            return QuantidadeRegistros.Format(6) +
                Valor.Format(16, 2) +
                QuantidadeMoeda.Format(13, 5);
        }
        /// <summary>
        /// Totaliza a quantidade de registros do lote
        /// </summary>
        /// <param name="lote"></param>
        public void Totalize(ILote lote)
        {
            // Only the record count is recomputed. The value and currency totals stay as set.
            QuantidadeRegistros = lote.ContarQuantidadeDeRegistros();
        }
        /// <inheritdoc />
        public override void Validate()
        {
            QuantidadeRegistros.ValidateMaxLength(6, nameof(QuantidadeRegistros));
            Valor.ValidateMaxLength(16, 2, nameof(Valor));
            QuantidadeMoeda.ValidateMaxLength(13, 5, nameof(QuantidadeMoeda));
            // 6 + 18 + 18 = 42.
            GetLinePart().ValidateLength(42, nameof(TotalizacaoDoPagamento));
        }
    }
}
