/*
 * Models a 185-column payee block holding the barcode, payee name, due and payment dates, title
 * value, discount, additions, paid value, currency quantity and payer reference. The string
 * constructor splits the block into ten fixed-width pieces, and GetLine rebuilds it in the same
 * order. ToString returns that line, and Validate checks each value before checking the length of
 * ToString.
 */
using System;
using DraroLix.Solutions.Primitives.CNAB.Contract;
using DraroLix.Solutions.Primitives.Enumerations;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
	/// <summary>
	/// Campo 22
	/// </summary>
	public class Beneficiario : IValidateable, IWritableInLine
	{
		public decimal Acrescimos { get; set; }

		public string CodigoBarras { get; set; }

		public DateTime DataPagamento { get; set; }

		public DateTime DataVencimento { get; set; }

		public decimal Desconto { get; set; }

		public string NomeDoBeneficiario { get; set; }

		public decimal QuantidadeDaMoeda { get; set; }

		public string ReferenciaPagador { get; set; }

		public decimal ValorDoPagamento { get; set; }

		public decimal ValorDoTitulo { get; set; }

		public Beneficiario()
		{
		}

		/// <summary>
		/// Conversão de string
		/// </summary>
		/// <param name="substring"></param>
		public Beneficiario(string substring)
		{
			// The widths 44+30+8+15+15+15+8+15+15+20 add up to 185. Each 15-column numeric piece
			// is written back by Format(13, 2) or Format(10, 5), and the final 185-column check
			// relies on each of those taking 15 columns.
			var campos = substring.Split(44, 30, 8, 15, 15, 15, 8, 15, 15, 20);

			CodigoBarras = campos[0].AsNumber();
			NomeDoBeneficiario = campos[1];
			// When ToDate yields no value, the property becomes default(DateTime), which is
			// DateTime.MinValue, and nothing fails at this point.
			DataVencimento = campos[2].ToDate().GetValueOrDefault();
			ValorDoTitulo = campos[3].ToDecimal(2);
			Desconto = campos[4].ToDecimal(2);
			Acrescimos = campos[5].ToDecimal(2);
			DataPagamento = campos[6].ToDate().GetValueOrDefault();
			ValorDoPagamento = campos[7].ToDecimal(2);
			// Unlike the money fields, which are read with two decimal places, the currency
			// quantity is read with five.
			QuantidadeDaMoeda = campos[8].ToDecimal(5);
			ReferenciaPagador = campos[9];
		}

		public string GetLine() =>
			CodigoBarras.FormatNumber(44) +
			NomeDoBeneficiario.Format(30, ' ') +
			DataVencimento.FormatDate8() +
			ValorDoTitulo.Format(13, 2) +
			Desconto.Format(13, 2) +
			Acrescimos.Format(13, 2) +
			DataPagamento.FormatDate8() +
			ValorDoPagamento.Format(13, 2) +
			QuantidadeDaMoeda.Format(10, 5) +
			ReferenciaPagador.Format(20, ' ');

		public override string ToString() => GetLine();

		public void Validate()
		{
			CodigoBarras.ValidateMaxLength(44, nameof(CodigoBarras));
			NomeDoBeneficiario.ValidateMaxLength(30, nameof(NomeDoBeneficiario));
			DataVencimento.Validate(nameof(DataVencimento));
			ValorDoTitulo.ValidateMaxLength(13, 2, nameof(ValorDoTitulo));
			Desconto.ValidateMaxLength(13, 2, nameof(Desconto));
			Acrescimos.ValidateMaxLength(13, 2, nameof(Acrescimos));
			DataPagamento.Validate(nameof(DataPagamento));
			ValorDoPagamento.ValidateMaxLength(13, 2, nameof(ValorDoPagamento));
			QuantidadeDaMoeda.ValidateMaxLength(10, 5, nameof(QuantidadeDaMoeda));
			ReferenciaPagador.ValidateMaxLength(20, nameof(ReferenciaPagador));
			ToString().ValidateLength(185, nameof(Beneficiario));
		}
	}
}
