/*
 * Represents a 400-character fine complement record. The line constructor parses it, MontarLinha
 * rebuilds it, and Validate checks each field and then the rebuilt length.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Remessa
{
	public class Detalhe2ComplementoMulta : RegistroBase
	{
		#region Constructors

		public Detalhe2ComplementoMulta()
		{
		}

		public Detalhe2ComplementoMulta(string linha)
		{
			// The widths 1, 1, 8, 13, 371 and 6 total 400. partes[0] is the record type and is
			// left unread because Tipo comes from the property initializer. This puts CodigoMulta
			// at position 2, DataMulta at 3 to 10 and Multa at 11 to 23.
			var partes = linha.Split(1, 1, 8, 13, 371, 6);

			CodigoMulta = partes[1].ToEnum<TipoDeMulta>();
			// A missing date becomes DateTime.MinValue, since DataMulta is not nullable.
			DataMulta = partes[2].ToDate(false).GetValueOrDefault();
			Multa = partes[3].ToDecimal(2);
			Brancos = partes[4];
			NumeroSequencialDoRegistroNoArquivo = partes[5].ToInt();
		}

		#endregion

		#region Properties

		[JsonIgnore]
		public string Brancos { get; set; }

		public TipoDeMulta CodigoMulta { get; set; }

		public DateTime DataMulta { get; set; }

		public decimal Multa { get; set; }

		#endregion

		#region Override Properties

		public override TipoDeRegistro400 Tipo { get; set; } = TipoDeRegistro400.Detalhe2ComplementoMulta;

		#endregion

		#region Override Methods

		public override string MontarLinha()
		{
			// base.MontarLinha supplies the start of the line, and the fields follow in the order
			// of the constructor's Split.
			return
				base.MontarLinha() +
				CodigoMulta.Format(1) +
				DataMulta.FormatDate8() +
				Multa.Format(11, 2) +
				Brancos.Format(371, ' ') +
				NumeroSequencialDoRegistroNoArquivo.Format(6);
		}

		public override void Validate()
		{
			base.Validate();

			CodigoMulta.ValidateValue(nameof(CodigoMulta), true);
			CodigoMulta.ValidateMaxLength(1, nameof(CodigoMulta));
			DataMulta.Validate(nameof(DataMulta));
			Multa.ValidateMaxLength(11, 2, nameof(Multa));
			Brancos.ValidateMaxLength(371, nameof(Brancos));
			NumeroSequencialDoRegistroNoArquivo.ValidateMaxLength(6, nameof(NumeroSequencialDoRegistroNoArquivo));

			MontarLinha().ValidateLength(400, nameof(Detalhe2ComplementoMulta));
		}

		#endregion
	}
}
