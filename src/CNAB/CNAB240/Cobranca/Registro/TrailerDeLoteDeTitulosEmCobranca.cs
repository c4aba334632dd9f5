/*
 * Reads, writes and validates the 240-column trailer record of a billing batch. It holds a record
 * count, four 23-column totals (simple, linked, pledged and discounted billing), a notice number
 * and filler. Totalize fills in the count from the batch, so it must run once the batch is
 * complete and before GetLine or Validate rely on the count.
 */
using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro
{
	public class TrailerDeLoteDeTitulosEmCobranca : RegistroBase, IRegistroTrailerDeLote
	{
		/// <summary>
		/// The filler columns are left out of JSON by JsonIgnore but are still written by GetLine.
		/// </summary>
		[JsonIgnore]
		public string Brancos1 { get; set; }

		[JsonIgnore]
		public string Brancos2 { get; set; }

		public string NumeroDoAviso { get; set; }

		public int QuantidadeDeRegistros { get; set; }

		public TotalizacaoDaCobranca TotalizacaoDaCobrancaCaucionada { get; set; }

		public TotalizacaoDaCobranca TotalizacaoDaCobrancaDescontada { get; set; }

		public TotalizacaoDaCobranca TotalizacaoDaCobrancaSimples { get; set; }

		public TotalizacaoDaCobranca TotalizacaoDaCobrancaVinculada { get; set; }

		/// <summary>
		/// new instance
		/// </summary>
		public TrailerDeLoteDeTitulosEmCobranca() : base(new Controle { Registro = TipoDeRegistro240.RegistroTrailerDeLote })
		{
			// All four totals are created up front, so a new trailer writes 23 columns for each
			// one. The string properties start as null.
			TotalizacaoDaCobrancaSimples = new TotalizacaoDaCobranca();
			TotalizacaoDaCobrancaVinculada = new TotalizacaoDaCobranca();
			TotalizacaoDaCobrancaCaucionada = new TotalizacaoDaCobranca();
			TotalizacaoDaCobrancaDescontada = new TotalizacaoDaCobranca();
		}

		/// <summary>
		/// Convert from string
		/// </summary>
		/// <param name="controle"></param>
		/// <param name="linha"></param>
		public TrailerDeLoteDeTitulosEmCobranca(Controle controle, string linha) : base(controle)
		{
			// The widths 8+9+6+23+23+23+23+8+117 add up to 240. The first piece, the leading 8
			// columns, is not assigned here.
			var campos = linha.Split(8, 9, 6, 23, 23, 23, 23, 8, 117);

			Brancos1 = campos[1];
			QuantidadeDeRegistros = campos[2].ToInt();
			TotalizacaoDaCobrancaSimples = new TotalizacaoDaCobranca(campos[3]);
			TotalizacaoDaCobrancaVinculada = new TotalizacaoDaCobranca(campos[4]);
			TotalizacaoDaCobrancaCaucionada = new TotalizacaoDaCobranca(campos[5]);
			TotalizacaoDaCobrancaDescontada = new TotalizacaoDaCobranca(campos[6]);
			NumeroDoAviso = campos[7];
			Brancos2 = campos[8];
		}

		/// <inheritdoc />
		public override string GetLine() =>
			base.GetLine() +
			Brancos1.Format(9, ' ') +
			QuantidadeDeRegistros.Format(6) +
			TotalizacaoDaCobrancaSimples?.ToString() +
			TotalizacaoDaCobrancaVinculada?.ToString() +
			TotalizacaoDaCobrancaCaucionada?.ToString() +
			TotalizacaoDaCobrancaDescontada?.ToString() +
			NumeroDoAviso.Format(8, ' ') +
			Brancos2.Format(117, ' ');

		/// <summary>
		/// Realiza todas as contagens necessárias para o registro trailer (atualiza a quantidade de registros)
		/// </summary>
		/// <param name="lote"></param>
		public void Totalize(ILote lote)
		{
			// The count comes entirely from the batch and overwrites any earlier value, including
			// one parsed from a line.
			QuantidadeDeRegistros = lote.ContarQuantidadeDeRegistros();
		}

		/// <inheritdoc />
		public override void Validate()
		{
			base.Validate();

			Brancos1.ValidateMaxLength(9, nameof(Brancos1));
			// Six columns limit the count to at most 999999 records.
			QuantidadeDeRegistros.ValidateMaxLength(6, nameof(QuantidadeDeRegistros));
			TotalizacaoDaCobrancaSimples?.Validate();
			TotalizacaoDaCobrancaVinculada?.Validate();
			TotalizacaoDaCobrancaCaucionada?.Validate();
			TotalizacaoDaCobrancaDescontada?.Validate();
			NumeroDoAviso.ValidateMaxLength(8, nameof(NumeroDoAviso));
			Brancos2.ValidateMaxLength(117, nameof(Brancos2));

			// Null totals are skipped above, so a missing one shortens the line and is caught only
			// by this length check.
			GetLine().ValidateLength(240, nameof(TrailerDeLoteDeTitulosEmCobranca));
		}
	}
}
