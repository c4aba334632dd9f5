// Stand-in for the maker's extension methods (Unimake.Extensions and the ones it places in System),
// not available here: only the members the library calls.
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace System
{
    /// <summary>
    /// Extensões de texto, coleções, enums e datas usadas pela biblioteca.
    /// </summary>
    public static class UnimakeExtensions
    {
        public static bool IsNullOrEmpty(this IEnumerable values) => values is null || !values.GetEnumerator().MoveNext();

        public static string Join(this IEnumerable<string> values, string separator) => string.Join(separator, values);

        /// <summary>
        /// O texto do <see cref="DescriptionAttribute"/> do membro, ou o nome dele.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var name = value.ToString();
            var field = value.GetType().GetField(name);
            return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? name;
        }

        /// <summary>
        /// <see langword="true"/> quando o valor é um membro definido do enum.
        /// </summary>
        public static bool IsValid<T>(this T value) where T : struct, Enum => Enum.IsDefined(value);

        /// <summary>
        /// <see langword="true"/> para uma data que não é o mínimo nem o máximo.
        /// </summary>
        public static bool IsValid(this DateTime value) => value != DateTime.MinValue && value != DateTime.MaxValue;

        public static bool IsValid(this DateTime? value) => value.HasValue && value.Value.IsValid();

        public static string RemoveChars(this string value, params char[] chars) =>
            value is null ? null : new string(value.Where(c => !chars.Contains(c)).ToArray());

        public static int CountChars(this string value, char c) => value?.Count(x => x == c) ?? 0;

        /// <summary>
        /// <see langword="true"/> quando o texto não é vazio e só tem dígitos.
        /// </summary>
        public static bool IsNumeric(this string value) => !string.IsNullOrWhiteSpace(value) && value.Trim().All(char.IsDigit);

        /// <summary>
        /// O recurso embutido do assembly em base64.
        /// </summary>
        public static string GetManifestResourceAsBase64(this Assembly assembly, string name)
        {
            using var stream = assembly.GetManifestResourceStream(name) ?? throw new InvalidOperationException($"O recurso '{name}' não existe em {assembly.GetName().Name}.");
            using var memory = new IO.MemoryStream();
            stream.CopyTo(memory);
            return Convert.ToBase64String(memory.ToArray());
        }
    }
}

namespace Unimake.Extensions
{
    /// <summary>
    /// Extensões de texto do namespace Unimake.Extensions.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Converte o texto (nome ou número) no membro do enum; um texto em branco dá o padrão, um que não converte lança.
        /// </summary>
        public static T ToEnum<T>(this string value, bool ignoreCase) where T : struct, Enum => UConvert.ToEnum<T>(value, ignoreCase);
    }
}
