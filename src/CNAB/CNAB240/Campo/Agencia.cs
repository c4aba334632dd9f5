using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
	public class Agencia : CampoBase
	{
		/// <summary>
		/// Número da agência, sem dígito verificador, a ser creditado.
		/// </summary>
		public int Codigo { get; set; }

		/// <summary>
		/// Dígito verificador da agência, (Brancos se não houver).
		/// </summary>
		public string DigitoVerificador { get; set; }

		/// <summary>
		/// New instance
		/// </summary>
		public Agencia()
		{
			// An empty check digit is written as a single blank column.
			DigitoVerificador = "";
		}

		/// <summary>
		/// Conversão de string
		/// </summary>
		/// <param name="substring"></param>
		public Agencia(string substring)
		{
			// Agency number in 5 columns plus a 1-column check digit, 6 in all.
			var campos = substring.Split(5, 1);

			Codigo = campos[0].ToInt();
			DigitoVerificador = campos[1];
		}

		/// <inheritdoc />
		public override string GetLinePart() => Codigo.Format(5) + DigitoVerificador.Format(1, ' ');

		/// <inheritdoc />
		public override void Validate()
		{
			Codigo.ValidateMaxLength(5, nameof(Codigo));
			DigitoVerificador.ValidateValue(nameof(DigitoVerificador));
			GetLinePart().ValidateLength(6, nameof(Agencia));
		}
	}
}
