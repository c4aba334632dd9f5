namespace DraroLix.Solutions.Primitives.Enumerations.Billet
{
    /// <summary>
    /// Tipo de juros. Informa como o banco deverá cobrar juros
    /// </summary>
    public enum TipoJuros : short
    {
        /// <summary>
        /// Quando não informado, equivale a não cobrar juros
        /// </summary>
        NaoInformado = 0,
        /// <summary>
        /// Valor diario Nominal de Juros. Banco complementa o valor com base no valor nominal do titulo
        /// </summary>
		ValorPorDia = 1,
        /// <summary>
        /// Taxa de juros Mensal. Banco complementa o valor com base no valor nominal do titulo. Bco calcula juros diarios com base a 30 dias.
        /// </summary>
		TaxaMensal = 2,
        /// <summary>
        /// Isento
        /// </summary>
		Isento = 3,
        /// <summary>
        /// Percentual
        /// </summary>
        Percentual = 4,
        /// <summary>
        /// Percentual por mês. Diferença das propriedades TipoJuros.TaxaMensal e TipoDeJuros.PercentualPorMes:
        ///  - Primeira calcula juros diarios "base 30 dias"
        ///  - Segunda calcula juros diarios "base 31 dias"
        /// </summary>
        PercentualPorMes = 5,
        /// <summary>
        /// Percentual por ano. Banco que tem essa opção.
        /// </summary>
        PercentualPorAno = 6,
    }
}
