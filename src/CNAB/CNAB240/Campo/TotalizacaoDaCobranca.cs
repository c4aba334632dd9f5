using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Collection totals: count of titles (6) and total value (17), 23 characters.
    /// </summary>
    public class TotalizacaoDaCobranca : CampoBase
    {
        /// <summary>
        /// Quantidade de Títulos em Cobrança
        /// </summary>
        public int Quantidade { get; set; }
        /// <summary>
        /// Valor Total dos Títulos em Carteiras
        /// </summary>
        public decimal Valor { get; set; }
        /// <summary>
        /// Cria uma nova instância de TotalizacaoDaCobrança.
        /// </summary>
        public TotalizacaoDaCobranca() { }
        /// <summary>
        /// Cria uma nova instância de TotalizacaoDaCobrança com base na substring.
        /// </summary>
        /// <param name="substring"></param>
        public TotalizacaoDaCobranca(string substring)
        {
            // The 17-character value is Format(15, 2): 15 integer digits plus 2 implied decimals.
            string[] part = substring.Split(6, 17);

            Quantidade = part[0].ToInt();
            // For example, "00000000000012345" reads as 123.45.
            Valor = part[1].ToDecimal(2);
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            return Quantidade.Format(6) +
                Valor.Format(15, 2);
        }
        /// <inheritdoc />
        public override void Validate()
        {
            Quantidade.ValidateMaxLength(6, nameof(Quantidade));
            Valor.ValidateMaxLength(15, 2, nameof(Valor));
            // 6 + 17 = 23.
            GetLinePart().ValidateLength(23, nameof(TotalizacaoDaCobranca));
        }
    }
}
