using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Closing balance of a batch trailer: date (8), value (18), situation (1) and status (1), 28
    /// characters in all.
    /// </summary>
    public class SaldoFinalTrailer : CampoBase
    {
        /// <summary>
        /// Data Saldo Final
        /// </summary>
        public DateTime Data { get; set; }
        /// <summary>
        /// Situação do Saldo Final
        /// </summary>
        public char Situacao { get; set; }
        /// <summary>
        /// Status do Saldo Final
        /// </summary>
        public char Status { get; set; }
        /// <summary>
        /// Valor do Saldo Final do Lote
        /// </summary>
        public decimal Valor { get; set; }
        /// <summary>
        /// Cria uma nova instância de SaldoFinalTrailer.
        /// </summary>
        public SaldoFinalTrailer()
        {
            // Both flags start as a blank instead of '\0', so the one-character slots are written
            // as spaces.
            Situacao = ' ';
            Status = ' ';
        }
        /// <summary>
        /// Cria uma nova instância de SaldoFinalTrailer com base na substring.
        /// </summary>
        /// <param name="substring"></param>
        public SaldoFinalTrailer(string substring)
        {
            // The value slice is 18 characters, which is Format(16, 2): 16 integer digits plus 2
            // implied decimals.
            string[] part = substring.Split(8, 18, 1, 1);

            Data = part[0].ToDate().GetValueOrDefault();
            Valor = part[1].ToDecimal(2);
            Situacao = part[2].ToChar();
            Status = part[3].ToChar();
        }
        /// <inheritdoc />
        public override string GetLinePart()
        {
            return Data.FormatDate8() +
                Valor.Format(16, 2) +
                Situacao.Format().ToString() +
                Status.Format().ToString();
        }
        /// <inheritdoc />
        public override void Validate()
        {
            Data.Validate(nameof(Data));
            Valor.ValidateMaxLength(16, 2, nameof(Valor));
            Situacao.ValidateValue(nameof(Situacao));
            Status.ValidateValue(nameof(Status));
            // 8 + 18 + 1 + 1 = 28.
            GetLinePart().ValidateLength(28, nameof(SaldoFinalTrailer));
        }
    }
}
