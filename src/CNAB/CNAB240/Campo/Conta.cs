/*
 * Holds a 13-column account field: a 12-digit account number followed by a one-column check digit,
 * parsed and written in that order.
 */
using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
	/// <summary>
	/// Campos 059 a 071
	/// </summary>
	public class Conta : CampoBase
	{
		public string DigitoVerificador { get; set; }

		/// <summary>
		/// Número da conta corrente a ser creditada.
		/// </summary>
		[JsonProperty(Order = -100)]
		public long Numero { get; set; }

		public Conta()
		{
			// An empty check digit is written by GetLinePart as a single space-padded column.
			DigitoVerificador = "";
		}

		/// <param name="substring"></param>
		public Conta(string substring)
		{
			var campos = substring.Split(12, 1);

			// A long is needed because 12 digits exceed the range of int.
			Numero = campos[0].ToLong();
			DigitoVerificador = campos[1];
		}

		/// <inheritdoc />
		public override string GetLinePart() => Numero.Format(12) + DigitoVerificador.Format(1, ' ');

		/// <inheritdoc />
		public override void Validate()
		{
			Numero.ValidateMaxLength(12, nameof(Numero));
			DigitoVerificador.ValidateValue(nameof(DigitoVerificador));
			GetLinePart().ValidateLength(13, nameof(Conta));
		}
	}
}
