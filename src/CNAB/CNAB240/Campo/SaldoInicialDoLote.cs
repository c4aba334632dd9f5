using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Opening balance of a batch: date (8), value (18), situation (1), position (1), currency (3)
    /// and statement sequence (5), 36 characters in all.
    /// </summary>
    public class SaldoInicialDoLote : CampoBase
    {
        /// <summary>
        /// Data Saldo Inicial
        /// </summary>
        public DateTime DataSaldoInicial { get; set; }
        /// <summary>
        /// Número de Sequência do Extrato
        /// </summary>
        public int NumeroSequenciaExtrato { get; set; }
        /// <summary>
        /// Posição Saldo Inicial
        /// </summary>
        public char PosicaoSaldoInicial { get; set; }
        /// <summary>
        /// Situação Saldo Inicial
        /// </summary>
        public char SituacaoSaldoInicial { get; set; }
        /// <summary>
        /// Tipo da Moeda
        /// </summary>
        public string TipoMoeda { get; set; }
        /// <summary>
        /// Valor Saldo Inicial do Lote
        /// </summary>
        public decimal ValorSaldoInicial { get; set; }
        /// <summary>
        /// Cria uma nova instância de SaldoInicialDoLote.
        /// </summary>
        public SaldoInicialDoLote()
        {
            // The one-character flags default to a blank, and the currency defaults to "BRL".
            SituacaoSaldoInicial = ' ';
            PosicaoSaldoInicial = ' ';
            TipoMoeda = "BRL";
        }
        /// <summary>
        /// Cria uma nova instãncia de SaldoInicialDoLote com base na substring.
        /// </summary>
        /// <param name="substring"></param>
        public SaldoInicialDoLote(string substring)
        {
            // The widths follow the order used by GetLinePart. The 18-character value holds 16
            // integer digits plus 2 decimals.
            string[] part = substring.Split(8, 18, 1, 1, 3, 5);

            DataSaldoInicial = part[0].ToDate().GetValueOrDefault();
            ValorSaldoInicial = part[1].ToDecimal(2);
            SituacaoSaldoInicial = part[2].ToChar();
            PosicaoSaldoInicial = part[3].ToChar();
            // The currency is kept exactly as sliced, without trimming.
            TipoMoeda = part[4];
            NumeroSequenciaExtrato = part[5].ToInt();
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            return DataSaldoInicial.FormatDate8() +
                ValorSaldoInicial.Format(16, 2) +
                SituacaoSaldoInicial.Format().ToString() +
                PosicaoSaldoInicial.Format().ToString() +
                TipoMoeda.Format(3, ' ') +
                NumeroSequenciaExtrato.Format(5);
        }
        /// <inheritdoc />
        public override void Validate()
        {
            DataSaldoInicial.Validate(nameof(DataSaldoInicial));
            ValorSaldoInicial.ValidateMaxLength(16, 2, nameof(ValorSaldoInicial));
            SituacaoSaldoInicial.ValidateValue(nameof(SituacaoSaldoInicial));
            PosicaoSaldoInicial.ValidateValue(nameof(PosicaoSaldoInicial));
            TipoMoeda.ValidateMaxLength(3, nameof(TipoMoeda));
            NumeroSequenciaExtrato.ValidateMaxLength(5, nameof(NumeroSequenciaExtrato));
            // 8 + 18 + 1 + 1 + 3 + 5 = 36.
            GetLinePart().ValidateLength(36, nameof(SaldoInicialDoLote));
        }
    }
}
