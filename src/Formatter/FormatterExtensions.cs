using System;
using System.Collections.Generic;
using System.Text;

namespace DraroLix.Solutions.Primitives.Formatter
{
    /// <summary>
    /// Funções de extensão para formatação de mensagens.
    /// </summary>
    public static class FormatterExtensions
    {
        /// <summary>
        /// Formata um número decimal para ter a quantidade de casas decimais especificada.
        /// </summary>
        /// <param name="value">Valor numérico a ser formatado.</param>
        /// <param name="decimals">Quantidade de casas decimais.</param>
        /// <returns>Valor formatado com a quantidade de casas decimais especificada.</returns>
        public static decimal FormatNumber(this decimal value, int decimals = 2)
        {
            // Math.Round defaults to banker's rounding: 2.345 gives 2.34 and 2.355 gives 2.36. A
            // decimals value outside 0 to 28 throws ArgumentOutOfRangeException.
            return Math.Round(value, decimals);
        }

        /// <summary>
        /// Formata um número decimal para ter a quantidade de casas decimais especificada.
        /// </summary>
        /// <param name="value">Valor numérico a ser formatado.</param>
        /// <param name="decimals">Quantidade de casas decimais.</param>
        /// <returns>Valor formatado com a quantidade de casas decimais especificada.</returns>
        /// <remarks><paramref name="value"/> pode ser nulo.</remarks>
        public static decimal? FormatNumber(this decimal? value, int decimals = 2)
        {
            if (value != null)
                return value.GetValueOrDefault().FormatNumber(decimals);

            // Null stays null instead of becoming zero.
            return default;
        }

        /// <summary>
        /// Une uma coleção de strings.
        /// </summary>
        /// <param name="values">Valores de instruções.</param>
        /// <returns>Texto das instruções.</returns>
        public static string Join(this IEnumerable<string> values)
        {
            if (values == null)
                return string.Empty;

            var sb = new StringBuilder();
            // Each value, including the last, is followed by Environment.NewLine. A null item adds
            // just a line break.
            foreach (var value in values)
                sb.AppendLine(value);

            return sb.ToString();
        }
    }
}
