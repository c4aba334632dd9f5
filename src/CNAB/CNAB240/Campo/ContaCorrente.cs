using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
	public class ContaCorrente : CampoBase
	{
		public Agencia Agencia { get; set; }

		public Conta Conta { get; set; }

		/// <summary>
		/// Dígito verificador da agência/conta (coluna final). Sem valor, é escrito o dígito da conta.
		/// </summary>
		public string DigitoVerificador { get; set; }

		public ContaCorrente()
		{
			Agencia = new Agencia();
			Conta = new Conta();
		}

		/// <param name="substring"></param>
		public ContaCorrente(string substring)
		{
			// 6 agency columns + 13 account columns + 1 final agency/account check digit = 20.
			var campos = substring.Split(6, 13, 1);

			Agencia = new Agencia(campos[0]);
			Conta = new Conta(campos[1]);
			DigitoVerificador = campos[2];
		}

		/// <inheritdoc />
		public override string GetLinePart() => Agencia?.ToString() + Conta?.ToString() + (DigitoVerificador ?? Conta?.DigitoVerificador).Format(1, ' ');

		/// <inheritdoc />
		public override void Validate()
		{
			Agencia?.Validate();
			Conta?.Validate();
			// The full 20-column length is checked after the agency and account validate their own
			// widths.
			GetLinePart().ValidateLength(20, nameof(ContaCorrente));
		}
	}
}
