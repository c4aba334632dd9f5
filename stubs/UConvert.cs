// Stand-in for the maker's Unimake.UConvert (not available here): only the members the library calls.
using System.Globalization;

namespace Unimake
{
    /// <summary>
    /// Conversões tolerantes de valores para os tipos primitivos.
    /// </summary>
    public static class UConvert
    {
        /// <summary>
        /// Converte o valor em inteiro; nulo, vazio ou inválido dá zero.
        /// </summary>
        public static int ToInt(object value)
        {
            if (value is null) return 0;
            if (value is Enum) return Convert.ToInt32(value, CultureInfo.InvariantCulture);
            if (value is IConvertible && value is not string)
            {
                try { return Convert.ToInt32(value, CultureInfo.InvariantCulture); }
                catch (Exception ex) when (ex is FormatException or OverflowException or InvalidCastException) { return 0; }
            }

            return int.TryParse(value.ToString()?.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? result : 0;
        }

        /// <summary>
        /// Converte o texto (nome ou número) no membro do enum <typeparamref name="T"/>; um texto em branco dá o padrão.
        /// </summary>
        /// <param name="value">Nome ou valor numérico do membro</param>
        /// <param name="ignoreCase">Ignora maiúsculas e minúsculas no nome</param>
        /// <param name="defaultIfInvalid">Quando <see langword="true"/>, um valor que não converte dá o padrão de <typeparamref name="T"/> em vez de lançar</param>
        public static T ToEnum<T>(string value, bool ignoreCase = false, bool defaultIfInvalid = false) where T : struct, Enum
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return default;
            }

            if (Enum.TryParse(value.Trim(), ignoreCase, out T result))
            {
                return result;
            }

            return defaultIfInvalid ? default : throw new ArgumentException($"'{value}' não é um valor de {typeof(T).Name}.", nameof(value));
        }

        /// <summary>
        /// Converte o valor em decimal; com <paramref name="invariant"/> o texto é lido com ponto decimal.
        /// </summary>
        public static decimal ToDecimal(object value, bool invariant = false)
        {
            if (value is null) return 0;
            if (value is not string text) return Convert.ToDecimal(value, CultureInfo.InvariantCulture);

            var culture = invariant ? CultureInfo.InvariantCulture : CultureInfo.CurrentCulture;
            return decimal.TryParse(text.Trim(), NumberStyles.Number, culture, out var result) ? result : 0;
        }

        /// <summary>
        /// Converte o texto em data; um texto que não é data dá <see cref="DateTime.MinValue"/>.
        /// </summary>
        public static DateTime ToDateTime(string value) =>
            DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out var result) ||
            DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out result) ? result : default;

        /// <summary>
        /// Retorna somente os dígitos do texto.
        /// </summary>
        public static string OnlyNumbers(string value) =>
            value is null ? null : new string(value.Where(char.IsDigit).ToArray());
    }
}
