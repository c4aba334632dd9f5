using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
    /// <summary>
    /// Saldo Final
    /// Posição 123-150 - Informações de Saldos
    /// </summary>
    public class SaldoFinal : CampoBase
    {
        /// <summary>
        /// Data de Saldo (ddmmaaaa)
        /// Posição 123 a 130
        /// </summary>
        public DateTime Data { get; set; }

        /// <summary>
        /// Situação do Saldo
        /// Posição 147
        /// <para>"" = Saldo não informado</para>
        /// <para>"+" = Saldo Positivo</para>
        /// <para>"-" = Saldo Negativo</para>
        /// </summary>
        public char Situacao { get; set; }

        /// <summary>
        /// Status do Saldo
        /// Posição 148
        /// <para>"" = Saldo sem Status especial</para>
        /// <para>"C" = Saldo Conciliado</para>
        /// <para>"P" = Saldo Parcial</para>
        /// </summary>
        public char Status { get; set; }

        /// <summary>
        /// Valor do Saldo
        /// Posição 131 a 146
        /// </summary>
        public decimal Valor { get; set; }

        /// <summary>
        /// Blank characters mean sign and status not informed.
        /// </summary>
        public SaldoFinal()
        {
            Situacao = ' ';
            Status = ' ';
        }

        public SaldoFinal(string substring)
        {
            // Splits the 28 characters into date (8), value (18), sign (1) and status (1).
            var valores = substring.Split(8, 18, 1, 1);

            // An unreadable date becomes DateTime.MinValue instead of throwing.
            Data = valores[0].ToDate(false).GetValueOrDefault();
            // The last two digits are decimals, so "000000000000012345" reads as 123.45.
            Valor = valores[1].ToDecimal(2);
            Situacao = valores[2].ToChar();
            Status = valores[3].ToChar();
        }

        public override string GetLinePart()
        {
            // Writes value with width 16, while parsing reads 18, so a written line is shorter
            // than one read.
            return Data.FormatDate8() + Valor.Format(16, 2) + Situacao.Format() + Status.Format();
        }

        public override void Validate()
        {
            Data.Validate(nameof(Data));
            Valor.ValidateMaxLength(16, 2, nameof(Valor));
            Situacao.ValidateValue(nameof(Situacao));
            Status.ValidateValue(nameof(Status));

            // The assembled part must be exactly 28 characters; the error reports the name
            // "JurosDeMora".
            GetLinePart().ValidateLength(28, "JurosDeMora");
        }
    }
}
