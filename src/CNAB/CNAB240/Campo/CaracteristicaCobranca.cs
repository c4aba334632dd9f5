/*
 * Holds five one-column billing settings (portfolio, registration form, document, slip issuance
 * and slip distribution). It parses them from a 5-column substring and writes them back in the
 * same order, and Validate checks the result.
 */
using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
	public class CaracteristicaCobranca : CampoBase
	{
		public FormaDeCadastramentoDoTituloNoBanco Cadastramento { get; set; }

		public CodigoDaCarteira Carteira { get; set; }

		public char DistribBoletoDePagamento { get; set; }

		public char Documento { get; set; }

		public IdentificacaoDaEmissaoDoBoletoDePagamento EmissaoBoletoDePagamento { get; set; }

		/// <summary>
		/// The two char settings start as a space, so an unset instance still writes two blank
		/// columns.
		/// </summary>
		public CaracteristicaCobranca()
		{
			Documento = ' ';
			DistribBoletoDePagamento = ' ';
		}

		/// <summary>
		/// Conversão de string
		/// </summary>
		/// <param name="substring"></param>
		public CaracteristicaCobranca(string substring)
		{
			// Each piece is exactly one column wide, in the order portfolio, registration,
			// document, issuance, distribution, which is why Validate expects a total of 5.
			var campos = substring.Split(1, 1, 1, 1, 1);

			Carteira = campos[0].ToEnumOrDefault<CodigoDaCarteira>();
			Cadastramento = campos[1].ToEnumOrDefault<FormaDeCadastramentoDoTituloNoBanco>();
			Documento = campos[2].ToChar();
			EmissaoBoletoDePagamento = campos[3].ToEnumOrDefault<IdentificacaoDaEmissaoDoBoletoDePagamento>();
			DistribBoletoDePagamento = campos[4].ToChar();
		}

		/// <inheritdoc />
		public override string GetLinePart() => Carteira.Format(1) +
			Cadastramento.Format(1) +
			Documento.Format() +
			EmissaoBoletoDePagamento.Format(1) +
			DistribBoletoDePagamento.Format();

		/// <inheritdoc />
		public override void Validate()
		{
			// The enum settings are bounded to one digit, and the char settings are only checked
			// by value, before the total length is checked.
			Carteira.ValidateMaxLength(1, nameof(Carteira));
			Cadastramento.ValidateMaxLength(1, nameof(Cadastramento));
			Documento.ValidateValue(nameof(Documento));
			EmissaoBoletoDePagamento.ValidateMaxLength(1, nameof(EmissaoBoletoDePagamento));
			DistribBoletoDePagamento.ValidateValue(nameof(DistribBoletoDePagamento));
			GetLinePart().ValidateLength(5, nameof(CaracteristicaCobranca));
		}
	}
}
