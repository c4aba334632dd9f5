using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Unimake;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Unimake.Validators.Exceptions;
using BilletModels = DraroLix.Solutions.Primitives.Billet.Models;
using CNAB = DraroLix.Solutions.Primitives.Enumerations.CNAB;
using QrCode = DraroLix.Solutions.Primitives.PIX.QrCode;
using Exceptions = DraroLix.Solutions.Primitives.Exceptions;
using Primitives = DraroLix.Solutions.Primitives;

namespace System
{
	/// <summary>
	/// Possui métodos e propriedades que facilitam a manipulação dos tipos primitivos, enumerações e estruturas.
	/// </summary>
	public static class Extensions
	{
		/// <summary>
		/// Lower bound used by Validate(DateTime); dates before this throw, while default(DateTime)
		/// is skipped as "not set".
		/// </summary>
		private static readonly DateTime MIN_DATE = DateTime.ParseExact("1940/01/01", "yyyy/MM/dd", CultureInfo.InvariantCulture);
		#region Private Methods

		private static string GetImageFormatEnumValues()
		{
			var sb = new StringBuilder();

			foreach (var format in Enum.GetNames(typeof(Primitives.Enumerations.PIX.QrCodeImageFormat)))
			{
				// Each line lists the name and its numeric value, so the error message shows both
				// accepted spellings.
				sb.AppendLine($"{format} ou {UConvert.ToInt(Enum.Parse(typeof(Primitives.Enumerations.PIX.QrCodeImageFormat), format, true))}");
			}

			return sb.ToString();
		}

		#endregion Private Methods

		#region Internal Methods

		/// <summary>
		/// Null, empty and whitespace-only text all count as missing.
		/// </summary>
		internal static void ValidateRequiredField(this string text, string fieldName)
		{
			if (string.IsNullOrWhiteSpace(text))
			{
				throw new RequiredFieldException(fieldName);
			}
		}

		#endregion Internal Methods

		#region Methods

		#region Public Methods

		/// <summary>
		/// Recebe um <see cref="string"/> e retorna todos os dígitos <b>0</b> e espaços <b>' '</b> a esquerda que não representam um número, ou seja, se um valor de texto no formato '000123000' for passado, sera retornado somente '123000'.
		/// </summary>
		/// <param name="text">Valor a ser analisado e reformatado no formato de número válido para o texto recebido.</param>
		/// <returns>Um texto no formato de número com todos os dígitos a esquerda que não representam um número removido.</returns>
		public static string AsNumber(this string text) => text.TrimStart('0', ' ');

		/// <summary>
		/// Recebe um <see cref="byte"/> e formata o número conforme o tamanho passado e adiciona os dígitos zeros (<b>0</b>) que faltar a esquerda.
		/// </summary>
		/// <param name="number">O valor a ser manipulado.</param>
		/// <param name="size">O tamanho que o <see cref="string"/> terá de saída.</param>
		/// <returns>Retorna em <see cref="string"/> os valores com todos os a zeros (0) a esquerda necessários para preencher o tamanho passado.</returns>
		/// <remarks>Caso o valor de <paramref name="number"/> tenha o comprimento maior que o valor de <paramref name="size"/>, o valor original será retornado.</remarks>
		public static string Format(this byte number, int size) => number.ToString(new string('0', size));

		/// <summary>
		/// Recebe um <see cref="short"/> e formata o número conforme o tamanho passado e adiciona os dígitos zeros (<b>0</b>) que faltar a esquerda.
		/// </summary>
		/// <param name="number">O valor a ser manipulado.</param>
		/// <param name="size">O tamanho que o <see cref="string"/> terá de saída.</param>
		/// <returns>Retorna em <see cref="string"/> os valores com todos os a zeros (0) a esquerda necessários para preencher o tamanho passado.</returns>
		/// <remarks>Caso o valor de <paramref name="number"/> tenha o comprimento maior que o valor de <paramref name="size"/>, o valor original será retornado.</remarks>
		public static string Format(this short number, int size) => number.ToString(new string('0', size));

		/// <summary>
		/// Recebe um <see cref="int"/> e formata o número conforme o tamanho passado e adiciona os dígitos zeros (<b>0</b>) que faltar a esquerda.
		/// </summary>
		/// <param name="number">O valor a ser manipulado.</param>
		/// <param name="size">O tamanho que o <see cref="string"/> terá de saída.</param>
		/// <returns>Retorna em <see cref="string"/> os valores com todos os zeros (0) a esquerda necessários para preencher o tamanho passado.</returns>
		/// <remarks>Caso o valor de <paramref name="number"/> tenha o comprimento maior que o valor de <paramref name="size"/>, o valor original será retornado.</remarks>
		public static string Format(this int number, int size) => number.ToString(new string('0', size));

		/// <summary>
		/// Recebe um <see cref="long"/> e formata o número conforme o tamanho passado e adiciona os dígitos zeros (<b>0</b>) que faltar a esquerda.
		/// </summary>
		/// <param name="number">O valor a ser manipulado.</param>
		/// <param name="size">O tamanho que o <see cref="string"/> terá de saída.</param>
		/// <returns>Retorna em <see cref="string"/> os valores com todos os a zeros (0) a esquerda necessários para preencher o tamanho passado.</returns>
		/// <remarks>Caso o valor de <paramref name="number"/> tenha o comprimento maior que o valor de <paramref name="size"/>, o valor original será retornado.</remarks>
		public static string Format(this long number, int size) => number.ToString(new string('0', size));

		/// <summary>
		/// Recebe um valor <see cref="Enum"/> e formata o valor do número conforme o tamanho passado, convertendo o número apresentado na enumeração em um <see cref="string"/> e adiciona os dígitos zeros (<b>0</b>) que faltar a esquerda conforme o <paramref name="size"/>.
		/// </summary>
		/// <param name="enumeration"></param>
		/// <param name="size">O tamanho que o <see cref="string"/> terá de saída.</param>
		/// <returns>Retorna em <see cref="string"/> os valores com todos os zeros (0) a esquerda necessários para preencher o tamanho passado.</returns>
		/// <remarks>Caso o valor do número na enumeração tenha o comprimento maior que o valor de <paramref name="size"/>, o valor original será retornado.</remarks>
		public static string Format(this Enum enumeration, int size)
		{
			// A null enum fills the field with spaces instead of zeros, so a blank field stays
			// distinguishable from value 0.
			if (enumeration == null)
			{
				return new string(' ', size);
			}

			long value = Convert.ToInt64(enumeration);
			// A custom format of N zeros pads on the left; for example value 7 with size 3 gives
			// "007". Longer values are not cut.
			return value.ToString(new string('0', size));
		}

		/// <summary>
		/// Recebe um valor <see cref="Enum"/> e formata o valor do número com tamanho mínimo de um caractere.
		/// </summary>
		/// <param name="enumeration">O valor da enumeração.</param>
		/// <returns>O número da enumeração em <see cref="string"/>, ou um espaço caso seja nulo.</returns>
		public static string Format(this Enum enumeration)
		{
			if (enumeration == null)
			{
				return new string(' ', 1);
			}

			long value = Convert.ToInt64(enumeration);
			return value.ToString(new string('0', 1));
		}

		/// <summary>
		/// Recebe um valor de isenção de CPMF e formata o número conforme o tamanho passado, adicionando zeros (<b>0</b>) a esquerda.
		/// </summary>
		/// <param name="enumeration">O valor da enumeração.</param>
		/// <param name="size">O tamanho que o <see cref="string"/> terá de saída.</param>
		/// <returns>O número formatado, ou espaços no tamanho passado caso não haja valor.</returns>
		public static string Format(this CNAB.IsencaoCPMF? enumeration, int size)
		{
			if (!enumeration.HasValue)
			{
				return new string(' ', size);
			}

			long value = Convert.ToInt64(enumeration.Value);
			return value.ToString(new string('0', size));
		}

		/// <summary>
		/// Recebe um texto e completa a direita com o caractere passado até o tamanho informado.
		/// </summary>
		/// <param name="text">O texto a ser formatado.</param>
		/// <param name="size">O tamanho que o <see cref="string"/> terá de saída.</param>
		/// <param name="paddingChar">O caractere de preenchimento.</param>
		/// <returns>O texto sem espaços nas extremidades e preenchido a direita.</returns>
		public static string Format(this string text, int size, char paddingChar = ' ')
		{
			// Null becomes empty and outer spaces are removed before padding; text longer than
			// size is returned whole, not truncated.
			text = (text ?? "").Trim();

			if (text.Length < size)
			{
				return text.PadRight(size, paddingChar);
			}

			return text;
		}

		/// <summary>
		/// Retorna o caractere recebido, ou um espaço caso seja o caractere nulo.
		/// </summary>
		/// <param name="character">O caractere a ser formatado.</param>
		/// <returns>Um caractere válido.</returns>
		public static char Format(this char character) => character != default ? character : ' ';

		/// <summary>
		/// Retorna o texto recebido, ou um texto vazio caso seja nulo.
		/// </summary>
		/// <param name="text">O texto a ser formatado.</param>
		/// <returns>Um texto nunca nulo.</returns>
		public static string Format(this string text) => string.IsNullOrEmpty(text) ? string.Empty : text;

		/// <summary>
		/// Formata um <see cref="float"/> sem separador decimal, com a parte inteira completada com zeros a esquerda e a parte decimal com zeros a direita.
		/// </summary>
		/// <param name="number">O número a ser formatado.</param>
		/// <param name="wholeNumberSize">O tamanho da parte inteira.</param>
		/// <param name="decimalNumberSize">O tamanho da parte decimal.</param>
		/// <returns>O número formatado.</returns>
		public static string Format(this float number, int wholeNumberSize, int decimalNumberSize)
		{
			// Invariant culture fixes '.' as the separator so the split works on any machine
			// locale.
			var parts = number.ToString(CultureInfo.InvariantCulture).Split('.');
			// Decimals are cut, not rounded: 12.349 with 2 decimals gives "34" for the fraction
			// part.
			var decimals = parts.Length > 1 ? parts[1].Substring(0, Math.Min(decimalNumberSize, parts[1].Length)) : string.Empty;
			// Example: 12.5 with sizes 5 and 2 gives "00012" + "50" = "0001250". A negative sign
			// stays inside the whole part.
			return parts[0].PadLeft(wholeNumberSize, '0') + decimals.PadRight(decimalNumberSize, '0');
		}

		/// <summary>
		/// Formata um <see cref="double"/> sem separador decimal, com a parte inteira completada com zeros a esquerda e a parte decimal com zeros a direita.
		/// </summary>
		/// <param name="number">O número a ser formatado.</param>
		/// <param name="wholeNumberSize">O tamanho da parte inteira.</param>
		/// <param name="decimalNumberSize">O tamanho da parte decimal.</param>
		/// <returns>O número formatado.</returns>
		public static string Format(this double number, int wholeNumberSize, int decimalNumberSize)
		{
			// Values that ToString writes in exponent form, such as 1E-05, have no '.', so the
			// fraction part becomes zeros and the exponent text stays in the whole part.
			var parts = number.ToString(CultureInfo.InvariantCulture).Split('.');
			var decimals = parts.Length > 1 ? parts[1].Substring(0, Math.Min(decimalNumberSize, parts[1].Length)) : string.Empty;
			return parts[0].PadLeft(wholeNumberSize, '0') + decimals.PadRight(decimalNumberSize, '0');
		}

		/// <summary>
		/// Formata um <see cref="double"/> nullable sem separador decimal. Caso não haja valor, retorna zeros no tamanho total.
		/// </summary>
		/// <param name="number">O número a ser formatado.</param>
		/// <param name="wholeNumberSize">O tamanho da parte inteira.</param>
		/// <param name="decimalNumberSize">O tamanho da parte decimal.</param>
		/// <returns>O número formatado.</returns>
		public static string Format(this double? number, int wholeNumberSize, int decimalNumberSize)
		{
			if (!number.HasValue)
			{
				// A missing value fills the whole field with zeros, unlike the decimal? overload,
				// which returns null.
				return new string('0', wholeNumberSize + decimalNumberSize);
			}

			return number.Value.Format(wholeNumberSize, decimalNumberSize);
		}

		/// <summary>
		/// Formata um <see cref="decimal"/> sem separador decimal, com a parte inteira completada com zeros a esquerda e a parte decimal com zeros a direita.
		/// </summary>
		/// <param name="number">O número a ser formatado.</param>
		/// <param name="wholeNumberSize">O tamanho da parte inteira.</param>
		/// <param name="decimalNumberSize">O tamanho da parte decimal.</param>
		/// <returns>O número formatado.</returns>
		public static string Format(this decimal number, int wholeNumberSize, int decimalNumberSize)
		{
			// decimal keeps trailing zeros from its scale, so 1.50m gives fraction "50" and 1.5m
			// gives "5" padded to "50"; both end up equal.
			var parts = number.ToString(CultureInfo.InvariantCulture).Split('.');
			var decimals = parts.Length > 1 ? parts[1].Substring(0, Math.Min(decimalNumberSize, parts[1].Length)) : string.Empty;
			return parts[0].PadLeft(wholeNumberSize, '0') + decimals.PadRight(decimalNumberSize, '0');
		}

		/// <summary>
		/// Formata um <see cref="decimal"/> nullable sem separador decimal. Caso não haja valor, retorna <see langword="null"/>.
		/// </summary>
		/// <param name="number">O número a ser formatado.</param>
		/// <param name="wholeNumberSize">O tamanho da parte inteira.</param>
		/// <param name="decimalNumberSize">O tamanho da parte decimal.</param>
		/// <returns>O número formatado ou <see langword="null"/>.</returns>
		public static string Format(this decimal? number, int wholeNumberSize, int decimalNumberSize) => number?.Format(wholeNumberSize, decimalNumberSize);

		/// <summary>
		/// Recebe um valor <see cref="Enum"/> e formata o valor em <see cref="string"/> para apresentar no formato alfanumérico, convertendo o número apresentado na enumeração em um <see cref="string"/> e adiciona os espaços a direita que faltar conforme o <paramref name="size"/>.
		/// </summary>
		/// <param name="enumeration"></param>
		/// <param name="size">O tamanho que o <see cref="string"/> terá de saída.</param>
		/// <returns>Retorna em <see cref="string"/> os valores com todos os espaços a direita necessários para preencher o tamanho passado.</returns>
		/// <remarks>Caso o valor do número na enumeração tenha o comprimento maior que o valor de <paramref name="size"/>, o valor original será retornado.</remarks>
		public static string FormatAsAlfa(this Enum enumeration, int size)
		{
			if (enumeration == null)
			{
				return new string(' ', size);
			}

			long value = Convert.ToInt64(enumeration);
			// Left aligned and space padded, unlike Format(Enum, size), which zero pads on the
			// left.
			return value.ToString().PadRight(size);
		}

		/// <summary>
		/// Converte uma data em <see cref="string"/> conforme o parametro enviado.
		/// </summary>
		/// <param name="date">A data a ser formatada.</param>
		/// <param name="format">O formato de retorno, por padrão dd-MM-yyyy.</param>
		/// <returns></returns>
		public static string FormatDate(this DateTime date, string format = "dd-MM-yyyy") => date.ToString(format);

		/// <summary>
		/// Converte uma data em <see cref="string"/> conforme o parametro enviado.
		/// </summary>
		/// <param name="date">A data para converter.</param>
		/// <param name="format">O formato de retorno, por padrão dd-MM-yyyy.</param>
		/// <returns></returns>
		public static string FormatDate(this DateTime? date, string format = "dd-MM-yyyy") => date?.FormatDate(format);

		/// <summary>
		/// Converte uma data em <see cref="string"/> no formato <b>ddMMyy</b> sem <b>'/'</b> ou '-'.
		/// </summary>
		/// <param name="datetime">A data para converter.</param>
		/// <returns></returns>
		public static string FormatDate6(this DateTime datetime) => datetime.ToString("ddMMyy");

		/// <summary>
		/// Converte uma data em <see cref="string"/> no formato <b>ddMMyy</b>, caso a data estiver null, irá preencher com '0' o tamanho máximo.
		/// </summary>
		/// <param name="datetime">A data para converter.</param>
		/// <returns></returns>
		public static string FormatDate6OrNullAs0(this DateTime? datetime) => datetime?.ToString("ddMMyy") ?? new string('0', 6);

		/// <summary>
		/// Converte uma data em <see cref="string"/> no formato <b>ddMMyy</b>, caso a data estiver null, irá preencher com espaços (' ') o tamanho máximo.
		/// </summary>
		/// <param name="datetime">A data para converter.</param>
		/// <returns></returns>
		public static string FormatDate6OrNullAsEmpty(this DateTime? datetime) => datetime?.ToString("ddMMyy") ?? new string(' ', 6);

		/// <summary>
		/// Converte uma data em <see cref="string"/> no formato <b>ddMMyyyy</b> sem <b>'/'</b> ou '-'.
		/// </summary>
		/// <param name="datetime">A data para converter.</param>
		/// <returns></returns>
		public static string FormatDate8(this DateTime datetime) => datetime.ToString("ddMMyyyy");

		/// <summary>
		/// Converte uma data em <see cref="string"/> no formato <b>ddMMyyyy</b> sem <b>'/'</b> ou '-', caso a data estiver null, irá preencher com espaços (' ') o tamanho máximo.
		/// </summary>
		/// <param name="datetime">A data para converter.</param>
		/// <returns></returns>
		public static string FormatDate8(this DateTime? datetime) => datetime?.ToString("ddMMyyyy") ?? new string(' ', 8);

		/// <summary>
		/// Converte uma data em <see cref="string"/> no formato <b>MMyyyy</b> sem <b>'/'</b> ou '-'.
		/// </summary>
		/// <param name="datetime">A data para converter.</param>
		/// <returns></returns>
		public static string FormatMonth(this DateTime datetime) => datetime.ToString("MMyyyy");

		/// <summary>
		/// Converte um texto em <see cref="string"/> em caso do texto ser nulo, será retornado uma string no tamanho passado preenchido com '0'.
		/// </summary>
		/// <param name="text">O valor a ser formatado.</param>
		/// <param name="size">O tamanho a ser formatado.</param>
		/// <returns>Um texto no tamanho passado.</returns>
		public static string FormatNumber(this char text, int size) => text.ToString().FormatNumber(size);

		/// <summary>
		/// Converte um texto em <see cref="string"/> em caso do texto ser nulo, será retornado uma string no tamanho passado preenchido com '0'.
		/// </summary>
		/// <param name="text">O valor a ser formatado.</param>
		/// <param name="size">O tamanho a ser formatado.</param>
		/// <returns>Um texto no tamanho passado.</returns>
		public static string FormatNumber(this string text, int size)
		{
			// Null yields a full zero field, but empty text also pads to all zeros; text longer
			// than size is kept whole.
			if (text is null) return new string('0', size);

			if (text.Length < size)
			{
				return text.PadLeft(size, '0');
			}

			return text;
		}

		/// <summary>
		/// Converte uma data em <see cref="string"/> no formato sem separador HHmm (Hora, Minuto).
		/// </summary>
		/// <param name="datetime">A data para converter.</param>
		/// <returns></returns>
		public static string FormatTime4(this DateTime datetime) => datetime.ToString("HHmm");

		/// <summary>
		/// Converte uma data em <see cref="string"/> no formato sem separador HHmmss (Hora, Minuto, Segundo).
		/// </summary>
		/// <param name="datetime">A data para converter.</param>
		/// <returns></returns>
		public static string FormatTime6(this DateTime datetime) => datetime.ToString("HHmmss");

		/// <summary>
		/// Pega o valor de uma propriedade especificando uma chave, caso o <see cref="JToken"/> for um <see cref="JObject"/>, retornará o valor da chave específicada.
		/// </summary>
		/// <param name="jToken">Token que será efetuado a busca.</param>
		/// <param name="key">Chave a ser buscada no Json.</param>
		/// <returns>Retorna o <see cref="JToken"/> da chave informada.</returns>
		public static JToken GetValueOrNull(this JToken jToken, string key)
		{
			if (jToken is null) return null;

			// Non-object tokens are converted to JObject, which throws for arrays or primitive
			// values instead of returning null.
			return jToken is JObject jObject ? jObject.GetValue(key) :
				   jToken.ToObject<JObject>()?.GetValue(key);
		}

		/// <summary>
		/// Verifica se o objeto é igual a algum elemento do array.
		/// </summary>
		/// <typeparam name="T">Tipo genérico que irá comparar.</typeparam>
		/// <param name="obj">Objeto a ser comparado.</param>
		/// <param name="enumerable">Coleção com os items a serem comparados.</param>
		/// <returns><see langword="true"/> caso contém algum elemento igual, caso contrário <see langword="false"/>.</returns>
		public static bool IsAny<T>(this T obj, params T[] enumerable) => enumerable.Contains(obj);

		/// <summary>
		/// Retorna uma matriz com as subcadeias passadas.
		/// </summary>
		/// <param name="text">Texto que será recortado conforme as posições passadas.</param>
		/// <param name="sizes">Tamanhos das subcadeias a serem recortadas.</param>
		/// <returns>Um <see cref="string"/>[] do tamanho passado em <paramref name="sizes"/>.</returns>
		public static string[] Split(this string text, params int[] sizes)
		{
			if (string.IsNullOrEmpty(text))
			{
				// Empty input gives an array of nulls of the requested length rather than empty
				// strings.
				return new string[sizes.Length];
			}

			string[] split = new string[sizes.Length];
			int position = 0;

			for (int i = 0; i < sizes.Length; i++)
			{
				// Each piece starts where the previous one ended; sizes whose sum exceeds the text
				// length throw from Substring.
				split[i] = text.Substring(position, sizes[i]);
				position += sizes[i];
			}

			return split;
		}

		/// <summary>
		/// Converte um <see cref="string"/> em um <see cref="Byte"/> válido. Caso o texto esteja vazio, será retornado '0'.
		/// </summary>
		/// <param name="text">Número a ser convertido em <see cref="Byte"/>.</param>
		/// <returns></returns>
		public static byte ToByte(this string text)
		{
			// Whitespace gives 0; any non-numeric or out of range text throws from Convert.
			return !string.IsNullOrWhiteSpace(text) ? Convert.ToByte(text, CultureInfo.InvariantCulture) : default;
		}

		/// <summary>
		/// Converte um <see cref="string"/> em um <see cref="char"/> válido.
		/// </summary>
		/// <param name="text">Valor a ser convertido.</param>
		/// <returns></returns>
		public static char ToChar(this string text)
		{
			return !string.IsNullOrWhiteSpace(text) ? text[0] : ' ';
		}

		/// <summary>
		/// Converte um <see cref="string"/> em uma <see cref="DateTime"/> válida. Em caso de falha, será retornado <see langword="null"/>.
		/// </summary>
		/// <param name="text">O texto a ser convertido.</param>
		/// <param name="returnNullIfInvalidDate">Parâmetro que define se será retornado <see langword="null"/> caso a data passada em <paramref name="text"/> seja inválida.</param>
		/// <returns></returns>
		/// <exception cref="ArgumentException">O texto de <paramref name="text"/> não é um formato de data válido.</exception>
		public static DateTime? ToDate(this string text, bool returnNullIfInvalidDate = false)
		{
			try
			{
				// All-zero text such as "000000" means "no date" and returns null before any
				// parsing.
				return !string.IsNullOrWhiteSpace(text) && text.Trim().CountChars('0') != text.Trim().Length ?
							text.Length == 6 ?
								(DateTime?)DateTime.Parse(string.Format("{0}/{1}/{2}", text.Substring(0, 2), Convert.ToInt32(text.Substring(2, 2)), Convert.ToInt32(text.Substring(4, 2))), new CultureInfo("pt-BR")) :
							text.Length == 8 ?
								(DateTime?)DateTime.ParseExact(text, new[] { "ddMMyyyy", "yyyyMMdd" }, null) :
							DateTime.TryParse(text, out var date) ?
								date :
							returnNullIfInvalidDate ?
								(DateTime?)null :
							throw new ArgumentException($"Não é possível converter o texto \"{text}\" em uma data válida.")
						: (DateTime?)null;
			}
			catch
			{
				// Any parse failure ends here, so the flag decides between null and
				// ArgumentException for every format.
				return returnNullIfInvalidDate ?
							(DateTime?)null :
						   throw new ArgumentException($"Não é possível converter o texto \"{text}\" em uma data válida.");
			}
		}

		/// <summary>
		/// Recebe um <see cref="string"/> e converte em uma <see cref="DateTime"/> válida, caso esteja vazio ou null, será retornado <see langword="null"/>
		/// </summary>
		/// <param name="text">Data em <see cref="string"/> para converter em <see cref="DateTime"/>.</param>
		/// <returns>Uma <see cref="DateTime"/> que representa o texto passado em <paramref name="text"/>, caso seja vazio ou null, <see langword="null"/>.</returns>
		public static DateTime? ToDateOrNull(this string text)
		{
			// Null text, like blank or all-zero text, gives null.
			return !string.IsNullOrWhiteSpace(text?.Trim(' ', '0')) ? text.ToDate() : null;
		}

		/// <summary>
		/// Converte um <see cref="string"/> em uma <see cref="DateTime"/> válida com o tempo incluso.
		/// </summary>
		/// <param name="dateText">A data em <see cref="string"/> a ser convertida em <see cref="DateTime"/>.</param>
		/// <param name="timeText">O tempo em <see cref="string"/> a ser convertida em <see cref="DateTime"/>.</param>
		/// <returns></returns>
		/// <exception cref="ArgumentException">A data em <paramref name="dateText"/> não é uma data válida ou o tempo em <paramref name="timeText"/> não é um tempo válido.</exception>
		public static DateTime ToDateTime(this string dateText, string timeText)
		{
			// Time text that is neither 4 nor 6 characters adds nothing, so only the date is kept.
			var time = timeText.ToTime();

			// A null date becomes default(DateTime) plus the time, not null.
			return dateText.ToDate().GetValueOrDefault().AddHours(time.Hour)
											 .AddMinutes(time.Minute)
											 .AddSeconds(time.Second);
		}

		/// <summary>
		/// Converte um <see cref="string"/> em uma <see cref="DateTime"/> válida.
		/// </summary>
		/// <param name="dateText"></param>
		/// <returns></returns>
		/// <exception cref="ArgumentException">A data em <paramref name="dateText"/> não é uma data válida.</exception>
		public static DateTime ToDateTime(this string dateText) => dateText.ToDate().GetValueOrDefault();

		/// <summary>
		/// Converte a um texto em <see cref="string"/> em um número válido e retorna um <see cref="decimal"/>.
		/// </summary>
		/// <param name="text">O texto a ser convertido em número.</param>
		/// <param name="decimalNumberSize">O tamanho do número.</param>
		/// <returns></returns>
		/// <exception cref="ArgumentException">O texto em <paramref name="text"/> não é um número válido.</exception>
		public static decimal ToDecimal(this string text, int decimalNumberSize)
			=> !string.IsNullOrWhiteSpace(text = text?.Trim()) ?
				   (decimal.TryParse(text, out var value) ?
					   value :
					   decimal.Zero) / (decimal)Math.Pow(10, decimalNumberSize) :
				   decimal.Zero;

		/// <summary>
		/// Converte a um texto em <see cref="string"/> em um número válido e retorna um <see cref="decimal"/> Nullable.
		/// </summary>
		/// <param name="text">O texto a ser convertido em número.</param>
		/// <param name="decimalNumberSize">O tamanho do número.</param>
		/// <returns>Um valor <see langword="null"/> caso não seja possível converter, ou uma <see cref="decimal"/> válida.</returns>
		public static decimal? ToDecimalOrDefault(this string text, int decimalNumberSize) =>
			!string.IsNullOrWhiteSpace(text = text?.Trim()) ?
				decimal.TryParse(text, out var value) ?
					value / (decimal)Math.Pow(10, decimalNumberSize)
					: (decimal?)null
				: (decimal?)null;

		/// <summary>
		/// Converte um <see cref="string"/> em uma enumeração.
		/// </summary>
		/// <typeparam name="T">O tipo da enumeração.</typeparam>
		/// <param name="text">O texto com o nome da enumeração esperada.</param>
		/// <returns></returns>
		/// <exception cref="ArgumentException"><paramref name="text"/> não representa um membro válido da enumeração, ou o valor de <paramref name="text"/> não é um valor válido atribuído ao argumento.</exception>
		public static T ToEnum<T>(this string text) where T : struct => (T)Enum.Parse(typeof(T), text);

		/// <summary>
		/// Converte um <see cref="string"/> em uma enumeração, se não for possível retorna o valor padrão.
		/// </summary>
		/// <typeparam name="T">O tipo da enumeração</typeparam>
		/// <param name="text">O nome da enumeração.</param>
		/// <returns>O valor da enumeração, caso não seja possível converter o valor, é retornado o valor padrão da enumeração.</returns>
		public static T ToEnumOrDefault<T>(this string text) where T : struct { Enum.TryParse(text, out T value); return value; }

		/// <summary>
		/// Converte em uma enumeração passada em T, caso <paramref name="text"/> for <see langword="null"/> ou vazio, retornará o valor padrão passado em <paramref name="defaultValue"/>.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="text">O valor a ser convertido.</param>
		/// <param name="defaultValue">O valor padrão caso <paramref name="text"/> for <see langword="null"/> ou vazio.</param>
		/// <returns>Uma enumeração válida de T.</returns>
		public static T ToEnumOrDefault<T>(this object text, T defaultValue = default) where T : struct
			=> !(text is null) ?
				   !(Enum.TryParse<T>(text.ToString(), true, out var value)) ?
					   defaultValue : value :
				   defaultValue;

		/// <summary>
		/// Converte um <see cref="string"/> em uma enumeração válida, mas podendo ser null.
		/// </summary>
		/// <typeparam name="T">O valor da enumeração</typeparam>
		/// <param name="text">O texto a ser convertido.</param>
		/// <returns></returns>
		public static T ToEnumOrNull<T>(this string text)
		{
			if (string.IsNullOrWhiteSpace(text))
			{
				return default;
			}

			var type = typeof(T);

			// The underlying type is read from Nullable, so T must be a nullable enum; a plain
			// enum T makes Enum.Parse receive null and throw.
			return !string.IsNullOrWhiteSpace(text) || (type.IsValueType && Nullable.GetUnderlyingType(type) != null) ?
						   !string.IsNullOrWhiteSpace(text) ? (T)Enum.Parse(Nullable.GetUnderlyingType(type), text) : default :
						   default;
		}


		/// <summary>
		/// Converte um <see cref="string"/> em um número válido e retorna um <see cref="int"/>.
		/// </summary>
		/// <param name="text">Número a ser convertido em <see cref="int"/>.</param>
		/// <returns></returns>
		public static int ToInt(this string text)
		{
			// Whitespace gives 0; invalid text throws, unlike ToIntOrNull.
			return !string.IsNullOrWhiteSpace(text) ? Convert.ToInt32(text, CultureInfo.InvariantCulture) : default;
		}

		/// <summary>
		/// Converte um <see cref="string"/> em um número <see cref="int"/> válido nullable, em caso de falha, retorna null no lugar de '0'.
		/// </summary>
		/// <param name="text">O texto a ser convertido, caso passado um texto vazio, <see langword="null"/> ou inválido, irá retornar <see langword="null"/>.</param>
		/// <returns>Um <see cref="int"/> válido nullabe.</returns>
		public static int? ToIntOrNull(this string text) => int.TryParse(text, out var value) ? value : (int?)null;

		/// <summary>
		/// Recebe um <see cref="string"/>, valida e converte em um número <see cref="long"/>
		/// </summary>
		/// <param name="text">O texto a ser convertido</param>
		/// <returns>Caso possa ser convertida, retorna um número, caso não for um valor numérico, retorna '0'.</returns>
		public static long ToLong(this string text)
		{
			// Non-numeric text gives 0 instead of throwing.
			if (!text.IsNumeric())
			{
				return 0;
			}

			// Spaces count as zeros, so a space-filled or partially blank field parses as a
			// number.
			text = text.Replace(" ", "0");
			return Convert.ToInt64(text, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Converte um <see cref="string"/> em uma <see cref="DateTime"/> válida com o dia sempre 01.
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		/// <exception cref="ArgumentNullException"><paramref name="text"/> é <see langword="null"/>.</exception>
		/// <exception cref="ArgumentOutOfRangeException">O mês deve estar entre um e 12. -ou- O dia deve estar entre um e o número de dias do <paramref name="month"/>. -ou- <paramref name="year"/> é menor que um ou maior que 9999. -ou- <paramref name="hour"/> é menor que zero ou maior que 23. -ou- <paramref name="minute"/> é menor que zero ou maior que 59. -ou- <paramref name="second"/> é menor que zero ou maior que 59.</exception>
		public static DateTime ToMonth(this string text) => new DateTime(Convert.ToInt32(text.Substring(2, 4)), Convert.ToInt32(text.Substring(0, 2)), 1);

		/// <summary>
		/// Converte um <see cref="string"/> em um número <see cref="short"/>.
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		public static short ToShort(this string text)
		{
			// Numeric text above 32767 still throws an overflow from Convert.
			return !text.IsNumeric() ? default : Convert.ToInt16(text, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Converte um <see cref="string"/> em uma <see cref="DateTime"/> com o tempo de Hora, minutos e segundos.
		/// </summary>
		/// <param name="text">O texto a ser convertido. Formatos {HHmmss, HHmm}</param>
		/// <returns>Retorna uma Data do tipo <see cref="DateTime"/> com as informações convertidas em <paramref name="text"/></returns>
		/// <exception cref="FormatException">O formato de <paramref name="text"/> não é um formato de data válido.</exception>
		public static DateTime ToTime(this string text)
		{
			// The result is built on default(DateTime), so only Hour, Minute and Second are
			// meaningful.
			if (text.Length == 6)
			{
				return default(DateTime)
					.AddHours(Convert.ToInt32(text.Substring(0, 2)))
					.AddMinutes(Convert.ToInt32(text.Substring(2, 2)))
					.AddSeconds(Convert.ToInt32(text.Substring(4, 2)));
			}
			else if (text.Length == 4)
			{
				return default(DateTime)
					.AddHours(Convert.ToInt32(text.Substring(0, 2)))
					.AddMinutes(Convert.ToInt32(text.Substring(2, 2)));
			}

			// Lengths other than 4 or 6 return midnight of default(DateTime) instead of failing.
			return default;
		}

		/// <summary>
		/// default(DateTime) counts as unset and passes; any other date before MIN_DATE throws.
		/// </summary>
		public static void Validate(this DateTime dateTime, string propertyName)
		{
			if (dateTime == default)
			{
				return;
			}

			if (dateTime < MIN_DATE)
			{
				throw new InvalidOperationException($"'{dateTime}' não é um valor válido para a propriedade {propertyName}.");
			}
		}

		public static void Validate(this DateTime? dateTime, string propertyName)
		{
			if (!dateTime.HasValue)
			{
				return;
			}

			dateTime.GetValueOrDefault().Validate(propertyName);
		}

		/// <summary>
		/// Checks the name, optionally the code, then delegates to Conta.Validate; a null Conta is
		/// left to that call.
		/// </summary>
		public static void Validate(this BilletModels.Beneficiario beneficiario, bool ignoreBeneficiarioCodigo = false)
		{
			if (beneficiario is null)
			{
				throw new ValidationException("O 'beneficiario' é obrigatório mas não foi informado.");
			}

			beneficiario.Nome.ValidateRequiredField("beneficiario.Nome");

			if (!ignoreBeneficiarioCodigo)
			{
				beneficiario.Codigo.ValidateRequiredField("beneficiario.Codigo");
			}

			beneficiario.Conta.Validate();
		}

		/// <summary>
		/// A null config is accepted as "use defaults"; each limit below is inclusive.
		/// </summary>
		public static void Validate(this QrCode.QRCodeConfig config)
		{
			if (config is null)
			{
				return;
			}

			if (!RangeValidator.ValidateRange(config.Quality, 1, 100))
			{
				throw new ArgumentException($"{nameof(QrCode.QRCodeConfig)}.{nameof(config.Quality)}: " +
					$"O valor deve ser entre 1 e 100.");
			}

			if (!RangeValidator.ValidateRange(config.Width, 32, 640))
			{
				throw new ArgumentException($"{nameof(QrCode.QRCodeConfig)}.{nameof(config.Width)}: " +
					$"O valor deve ser entre 32 e 640.");
			}

			if (!RangeValidator.ValidateRange(config.Height, 32, 640))
			{
				throw new ArgumentException($"{nameof(QrCode.QRCodeConfig)}. {nameof(config.Height)}: " +
					$"O valor deve ser entre 32 e 640.");
			}

			// Only defined enum values pass; undefined numeric casts fail with the list of
			// accepted values.
			if (!config.ImageFormat.ValidateValue(nameof(config.ImageFormat), throwException: false))
			{
				throw new ArgumentException($"{nameof(QrCode.QRCodeConfig)}.{nameof(config.ImageFormat)}: " +
					$"O valor deve ser uma das opções:" + Environment.NewLine +
					GetImageFormatEnumValues());
			}
		}

		/// <summary>
		/// Valida um <see cref="string"/> para adequar a um tamanho e caso não estiver dentro do tamanho dispara uma exceção.
		/// </summary>
		/// <param name="text">Texto a ser analisado</param>
		/// <param name="size">Tamanho que o texto deve ter.</param>
		/// <param name="propertyName">A propriedade que está sendo validada.</param>
		/// <exception cref="InvalidOperationException">O texto em <paramref name="text"/> é nulo.</exception>
		public static void ValidateLength(this string text, int size, string propertyName)
		{
			// Null has no length, so it always fails this exact-length check.
			if (text?.Length != size)
			{
				throw new InvalidOperationException($"{propertyName} deve ter {size} caracteres.");
			}
		}

		/// <summary>
		/// Verifica se o texto passado no valor é maior que o tamanho passado e lança uma <see cref="Exceptions.MaximumLengthExceededException"/> caso não satisfaça.
		/// </summary>
		/// <param name="text">Texto a ser analisado.</param>
		/// <param name="size">O tamanho máximo que o texto pode ter.</param>
		/// <param name="propertyName">A propriedade que está sendo validada.</param>
		/// <exception cref="Exceptions.MaximumLengthExceededException"><paramref name="text"/> não satisfaz a necessidades da validação.</exception>
		public static void ValidateMaxLength(this string text, int size, string propertyName)
		{
			// Null passes, since the lifted comparison is false.
			if (text?.Length > size)
			{
				throw new Exceptions.MaximumLengthExceededException(propertyName, size);
			}
		}

		/// <summary>
		/// Verifica se o tamanho do número em <see cref="float"/> tem mais caracteres do que em <see cref="wholeNumberSize"/> e <see cref="decimalNumberSize"/>, ou seja, quando convertido em um formato de texto no formato de número será válido para um texto em caso de todos os caracteres ocuparem tudo, senão lança uma exceção.
		/// </summary>
		/// <param name="number">O número a se examinado.</param>
		/// <param name="wholeNumberSize">O tamanho da parte inteira.</param>
		/// <param name="decimalNumberSize">O tamanho da parte decimal.</param>
		/// <param name="propertyName">A propriedade que está sendo validada.</param>
		/// <exception cref="Exceptions.MaximumLengthExceededException"><paramref name="number"/> não satisfaz a necessidades da validação.</exception>
		public static void ValidateMaxLength(this float number, int wholeNumberSize, int decimalNumberSize, string propertyName)
		{
			int size = wholeNumberSize + decimalNumberSize;

			// Format never truncates the whole part, so too many integer digits produce a longer
			// string and fail here; extra decimals are cut and never fail.
			if (number.Format(wholeNumberSize, decimalNumberSize)?.Length > size)
			{
				throw new Exceptions.MaximumLengthExceededException(propertyName, size);
			}
		}

		/// <summary>
		/// Verifica se o tamanho do número em <see cref="double"/> tem mais caracteres do que em <see cref="wholeNumberSize"/> e <see cref="decimalNumberSize"/>, ou seja, quando convertido em um formato de texto no formato de número será válido para um texto em caso de todos os caracteres ocuparem tudo, senão lança uma exceção.
		/// </summary>
		/// <param name="number">O número a se examinado.</param>
		/// <param name="wholeNumberSize">O tamanho da parte inteira.</param>
		/// <param name="decimalNumberSize">O tamanho da parte decimal.</param>
		/// <param name="propertyName">A propriedade que está sendo validada.</param>
		/// <exception cref="Exceptions.MaximumLengthExceededException"><paramref name="number"/> não satisfaz a necessidades da validação.</exception>
		public static void ValidateMaxLength(this double number, int wholeNumberSize, int decimalNumberSize, string propertyName)
		{
			int size = wholeNumberSize + decimalNumberSize;

			if (number.Format(wholeNumberSize, decimalNumberSize)?.Length > size)
			{
				throw new Exceptions.MaximumLengthExceededException(propertyName, size);
			}
		}

		/// <summary>
		/// Verifica se o tamanho do número em <see cref="double"/> tem mais caracteres do que em <see cref="wholeNumberSize"/> e <see cref="decimalNumberSize"/>, ou seja, convertendo o valor da variável <see cref="number"/> em texto e isso for maior que a soma de <see cref="wholeNumberSize"/> + <see cref="decimalNumberSize"/> e <see cref="Nullable.HasValue"/> for <see langword="true"/>, será lançado uma exceção, caso <see cref="Nullable.HasValue"/> for <see langword="false"/> nada será validado e o método encerrado. 
		/// </summary>
		/// <param name="number">O número a se examinado.</param>
		/// <param name="wholeNumberSize">O tamanho da parte inteira.</param>
		/// <param name="decimalNumberSize">O tamanho da parte decimal.</param>
		/// <param name="propertyName">A propriedade que está sendo validada.</param>
		/// <exception cref="Exceptions.MaximumLengthExceededException"><paramref name="number"/> não satisfaz a necessidades da validação.</exception>
		public static void ValidateMaxLength(this double? number, int wholeNumberSize, int decimalNumberSize, string propertyName)
		{
			int size = wholeNumberSize + decimalNumberSize;

			// A null value formats to exactly size zeros and so always passes.
			if (number.Format(wholeNumberSize, decimalNumberSize)?.Length > size)
			{
				throw new Exceptions.MaximumLengthExceededException(propertyName, size);
			}
		}

		/// <summary>
		/// Verifica se o tamanho do número em <see cref="decimal"/> tem mais caracteres do que em <see cref="wholeNumberSize"/> e <see cref="decimalNumberSize"/>, ou seja, quando convertido em um formato de texto no formato de número será válido para um texto em caso de todos os caracteres ocuparem tudo, senão lança uma exceção.
		/// </summary>
		/// <param name="number">O número a se examinado.</param>
		/// <param name="wholeNumberSize">O tamanho da parte inteira.</param>
		/// <param name="decimalNumberSize">O tamanho da parte decimal.</param>
		/// <param name="propertyName">A propriedade que está sendo validada.</param>
		/// <exception cref="Exceptions.MaximumLengthExceededException"><paramref name="number"/> não satisfaz a necessidades da validação.</exception>
		public static void ValidateMaxLength(this decimal number, int wholeNumberSize, int decimalNumberSize, string propertyName)
		{
			int size = wholeNumberSize + decimalNumberSize;

			if (number.Format(wholeNumberSize, decimalNumberSize)?.Length > size)
			{
				throw new Exceptions.MaximumLengthExceededException(propertyName, size);
			}
		}

		/// <summary>
		/// Verifica se o tamanho do número em <see cref="byte"/> tem mais caracteres do que em <see cref="wholeNumberSize"/> e <see cref="decimalNumberSize"/>, ou seja, quando convertido em um formato de texto no formato de número será válido para um texto em caso de todos os caracteres ocuparem tudo, senão lança uma exceção.
		/// </summary>
		/// <param name="number">O número a se examinado.</param>
		/// <param name="size">O tamanho que a propriedade deve ter.</param>
		/// <param name="propertyName">A propriedade que está sendo validada.</param>
		/// <exception cref="Exceptions.MaximumLengthExceededException"><paramref name="number"/> não satisfaz a necessidades da validação.</exception>
		public static void ValidateMaxLength(this byte number, int size, string propertyName)
		{
			if (number.ToString().Length > size)
			{
				throw new Exceptions.MaximumLengthExceededException(propertyName, size);
			}
		}

		/// <summary>
		/// Verifica se o tamanho do número em <see cref="short"/> tem mais caracteres do que em <see cref="wholeNumberSize"/> e <see cref="decimalNumberSize"/>, ou seja, quando convertido em um formato de texto no formato de número será válido para um texto em caso de todos os caracteres ocuparem tudo, senão lança uma exceção.
		/// </summary>
		/// <param name="number">O número a se examinado.</param>
		/// <param name="size">O tamanho que a propriedade deve ter.</param>
		/// <param name="propertyName">A propriedade que está sendo validada.</param>
		/// <exception cref="Exceptions.MaximumLengthExceededException"><paramref name="number"/> não satisfaz a necessidades da validação.</exception>
		public static void ValidateMaxLength(this short number, int size, string propertyName)
		{
			if (number.ToString().Length > size)
			{
				throw new Exceptions.MaximumLengthExceededException(propertyName, size);
			}
		}

		/// <summary>
		/// Verifica se o tamanho do número em <see cref="int"/> tem mais caracteres do que em <see cref="wholeNumberSize"/> e <see cref="decimalNumberSize"/>, ou seja, quando convertido em um formato de texto no formato de número será válido para um texto em caso de todos os caracteres ocuparem tudo, senão lança uma exceção.
		/// </summary>
		/// <param name="number">O número a se examinado.</param>
		/// <param name="size">O tamanho que a propriedade deve ter.</param>
		/// <param name="propertyName">A propriedade que está sendo validada.</param>
		/// <exception cref="Exceptions.MaximumLengthExceededException"><paramref name="number"/> não satisfaz a necessidades da validação.</exception>
		public static void ValidateMaxLength(this int number, int size, string propertyName)
		{
			if (number.ToString().Length > size)
			{
				throw new Exceptions.MaximumLengthExceededException(propertyName, size);
			}
		}

		/// <summary>
		/// Verifica se o tamanho do número em <see cref="long"/> tem mais caracteres do que em <see cref="wholeNumberSize"/> e <see cref="decimalNumberSize"/>, ou seja, quando convertido em um formato de texto no formato de número será válido para um texto em caso de todos os caracteres ocuparem tudo, senão lança uma exceção.
		/// </summary>
		/// <param name="number">O número a se examinado.</param>
		/// <param name="size">O tamanho que a propriedade deve ter.</param>
		/// <param name="propertyName">A propriedade que está sendo validada.</param>
		/// <exception cref="Exceptions.MaximumLengthExceededException"><paramref name="number"/> não satisfaz a necessidades da validação.</exception>
		public static void ValidateMaxLength(this long number, int size, string propertyName)
		{
			if (number.ToString().Length > size)
			{
				throw new Exceptions.MaximumLengthExceededException(propertyName, size);
			}
		}

		/// <summary>
		/// Valida o tamanho da enumeração conforme o parâmetro recebido.
		/// </summary>
		/// <param name="enumeration">O valor da enumeração a se exemplificar.</param>
		/// <param name="size">O tamanho a se validar.</param>
		/// <param name="propertyName">A propriedade que está sendo validada.</param>
		public static void ValidateMaxLength(this Enum enumeration, int size, string propertyName)
		{
			// Sign counts as a character, so -1 needs size 2.
			var value = Convert.ToInt64(enumeration);

			if (value.ToString().Length > size)
			{
				throw new Exceptions.MaximumLengthExceededException(propertyName, size);
			}
		}

		/// <summary>
		/// Verifica se o <paramref name="text"/> em texto é nulo ou o tamanho é menor que <paramref name="minimumLength"/>, caso sim, lança uma exceção. 
		/// </summary>
		/// <param name="text">O texto a ser analisado.</param>
		/// <param name="fieldName">O nome da propriedade sendo validada.</param>
		/// <param name="minimumLength">O comprimento mínimo necessário.</param>
		/// <exception cref="Exceptions.MinimumLengthRequiredException"><paramref name="text"/> não satisfaz a necessidades da validação.</exception>
		public static void ValidateMinimumLength(this string text, string fieldName, int minimumLength)
		{
			// Null counts as length 0.
			if ((text?.Length ?? 0) < minimumLength)
			{
				throw new Exceptions.MinimumLengthRequiredException(fieldName, minimumLength);
			}
		}

		public static void ValidateRegex(this string value, string fieldName, string regex)
		{
			// Throws ArgumentNullException for null value; the pattern is not anchored unless the
			// regex itself is.
			var match = Regex.Match(value, regex);

			if (match.Success)
			{
				return;
			}

			throw new Exceptions.DraroLixPrimitiveException($"O valor '{value}' não satisfaz o padrão '{regex}'.");
		}

		/// <summary>
		/// Verifica se a enumeração recebida é válida conforme as opções disponíveis da enumeração.
		/// </summary>
		/// <typeparam name="TEnum">
		/// Uma <see cref="Enum"/> implementada.
		/// </typeparam>
		/// <param name="value">
		/// O valor que está sendo validado.
		/// </param>
		/// <param name="fieldName">
		/// O nome da propriedade que o valor pertence.
		/// </param>
		/// <exception cref="RequiredFieldException">
		/// <paramref name="value"/> está nulo ou não é um valor válido conforme a enumeração que ele pertence.
		/// </exception>
		public static void ValidateRequiredField<TEnum>(this TEnum value, string fieldName) where TEnum : Enum
		{
			// Flag combinations and casts of undefined numbers fail IsDefined and are reported as
			// missing.
			if (value is null || !Enum.IsDefined(typeof(TEnum), value))
			{
				throw new RequiredFieldException(fieldName);
			}
		}

		/// <summary>
		/// Valida se o valor recebido é zero.
		/// </summary>
		/// <param name="value">O valor que será validado.</param>
		/// <param name="fieldName">O nome da propriedade que o valor está sendo validado.</param>
		/// <exception cref="RequiredFieldException"><paramref name="value"/> é '0'.</exception>
		public static void ValidateRequiredField(this int value, string fieldName, bool ignoreZero = false)
		{
			// Zero means "not informed" unless ignoreZero allows it.
			if (value == 0)
			{
				if (ignoreZero)
				{
					return;
				}

				throw new RequiredFieldException(fieldName);
			}
		}

		/// <summary>
		/// Verifica se a enumeração recebida é válida conforme as opções disponíveis da enumeração de banco.
		/// </summary>
		/// <param name="value">
		/// O valor que está sendo validado.
		/// </param>
		/// <param name="fieldName">
		/// O nome da propriedade que o valor pertence.
		/// </param>
		/// <exception cref="RequiredFieldException">
		/// <paramref name="value"/> está nulo ou não é um valor válido conforme a enumeração de banco que ele pertence.
		/// </exception>
		public static void ValidateRequiredField(this Primitives.Enumerations.Banco? value, string fieldName)
		{
			if (!value.HasValue)
			{
				throw new RequiredFieldException(fieldName);
			}

			value.Value.ValidateRequiredField(fieldName);
		}


		/// <summary>
		/// Verifica se a enumeração recebida é válida conforme as opções disponíveis da enumeração de banco.
		/// </summary>
		/// <param name="value">
		/// O valor que está sendo validado.
		/// </param>
		/// <param name="fieldName">
		/// O nome da propriedade que o valor pertence.
		/// </param>
		/// <exception cref="RequiredFieldException">
		/// <paramref name="value"/> está nulo ou não é um valor válido conforme a enumeração de banco que ele pertence.
		/// </exception>
		public static void ValidateRequiredField(this Primitives.Enumerations.Banco value, string fieldName)
		{
			if (!Enum.IsDefined(typeof(Primitives.Enumerations.Banco), value))
			{
				throw new RequiredFieldException(fieldName);
			}
		}

		/// <summary>
		/// Valida se o valor recebido é vazio.
		/// </summary>
		/// <param name="value">O valor que será validado.</param>
		/// <param name="fieldName">O nome da propriedade que o valor está sendo validado.</param>
		/// <exception cref="RequiredFieldException"><paramref name="value"/> é vazio.</exception>
		public static void ValidateRequiredField(this DateTime value, string fieldName)
		{
			if (value == default)
			{
				throw new RequiredFieldException(fieldName);
			}

		}

		/// <summary>
		/// Valida se o valor recebido é igual a '0'.
		/// </summary>
		/// <param name="value">O valor que será validado.</param>
		/// <param name="fieldName">O nome da propriedade que o valor está sendo validado.</param>
		/// <exception cref="RequiredFieldException"><paramref name="value"/> é '0'.</exception>
		public static void ValidateRequiredField(this decimal value, string fieldName)
		{
			if (value == decimal.Zero)
			{
				throw new RequiredFieldException(fieldName);
			}
		}

		/// <summary>
		/// Verifica se o valor recebido é nulo.
		/// </summary>
		/// <param name="value">O valor que está sendo validado.</param>
		/// <param name="fieldName">O nome da propriedade que o valor está sendo validado.</param>
		/// <exception cref="RequiredFieldException">O valor em <paramref name="value"/> é nulo.</exception>
		public static void ValidateRequiredIfNull(this object value, string fieldName)
		{
			if (value is null)
			{
				throw new RequiredFieldException(fieldName);
			}
		}

		public static void ValidateTxId(this string txId)
		{
			txId.ValidateRequiredField(nameof(txId));

			// Length is checked first so over- and under-length values get specific exceptions;
			// the regex then only rejects non-alphanumeric characters.
			if (txId.Length < 26)
			{
				throw new Exceptions.MinimumLengthRequiredException(nameof(txId), 26);
			}

			if (txId.Length > 35)
			{
				throw new Exceptions.MaximumLengthExceededException(nameof(txId), 35);
			}

			txId.ValidateRegex(nameof(txId), "^[a-zA-Z0-9]{26,35}$");
		}

		/// <summary>
		/// Verifica se o valor de uma enumeração é válida.
		/// </summary>
		/// <param name="enumeration">O valor da enumeração.</param>
		/// <param name="propertyName">O nome da propriedade.</param>
		/// <exception cref="InvalidOperationException"><paramref name="enumeration"/> não é válido.</exception>
		public static bool ValidateValue(this Enum enumeration, string propertyName, bool throwException = true)
		{
			// Throws for null enumeration, since GetType is called on it.
			if (!Enum.IsDefined(enumeration.GetType(), enumeration))
			{
				if (!throwException)
				{
					return false;
				}

				throw new InvalidOperationException($"'{enumeration}' não é um valor válido para a propriedade {propertyName}.");
			}

			return true;
		}

		/// <summary>
		/// Verifica se o valor de um caractere é válido.
		/// </summary>
		/// <param name="character">O valor da caractere.</param>
		/// <param name="propertyName">O nome da propriedade.</param>
		/// <exception cref="InvalidOperationException"><paramref name="character"/> não é válido.</exception>
		public static void ValidateValue(this char character, string propertyName)
		{
			// Only the '\0' character is rejected; spaces are accepted.
			if (character == default)
			{
				throw new InvalidOperationException($"'{character}' não é um valor válido para a propriedade {propertyName}.");
			}
		}

		/// <summary>
		/// Verifica se o valor de um texto é válido.
		/// </summary>
		/// <param name="text">O valor do texto.</param>
		/// <param name="propertyName">O nome da propriedade.</param>
		/// <exception cref="InvalidOperationException"><paramref name="text"/> não é válido.</exception>
		public static void ValidateValue(this string text, string propertyName)
		{
			if (text is null)
			{
				throw new InvalidOperationException($"'{text}' não é um valor válido para a propriedade {propertyName}.");
			}
		}

		#endregion Public Methods

		#endregion Methods
	}
}
