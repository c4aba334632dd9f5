/*
 * Holds the fields of a 400-character remittance detail line and converts between them and text.
 * Armazenar30a394 cuts the slice for positions 30 to 394 into 38 fixed-width pieces and converts
 * each piece to its property. Montar30a394 writes the same properties back in the same order and
 * widths. Validate checks each property against its width, then builds the whole line with
 * MontarLinha and checks it against 400 characters.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB400.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;
using System;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Remessa
{
	public class Detalhe1 : DetalheBase
	{
		#region Constructors

		/// <summary>
		/// Starts an empty record for building a line from scratch; the string properties stay null
		/// until they are set.
		/// </summary>
		public Detalhe1()
		{
			Tipo = TipoDeRegistro400.Detalhe1OuTransacao1;
		}

		/// <summary>
		/// Hands the raw line to the DetalheBase constructor; no field of this class is assigned
		/// here directly.
		/// </summary>
		public Detalhe1(string linha) : base(linha)
		{
		}

		#endregion

		#region Properties

		public char Aceite { get; set; }

		public short AgenciaCobradora { get; set; }

		public string BairroPagador { get; set; }

		public Banco Banco { get; set; }

		[JsonIgnore]
		public string Brancos1 { get; set; }

		[JsonIgnore]
		public string Brancos2 { get; set; }

		[JsonIgnore]
		public string Brancos3 { get; set; }

		[JsonIgnore]
		public char Brancos4 { get; set; }

		public int CEPPagador { get; set; }

		public string CidadePagador { get; set; }

		public char CodigoCarteira { get; set; }

		public DateTime DataEmissao { get; set; }

		public DateTime? DataMora { get; set; }

		/// <summary>
		/// Depende do banco, se informado 0 (Zero) então a data do título é zero, ou no caso de, não possui data do título quando enviado 000000 (Seis Zeros)
		/// </summary>
		public DateTime? DataVencimento { get; set; }

		public DateTime? DescontoAte { get; set; }

		public TipoDeEspecieDoTitulo? Especie { get; set; }

		public long InscricaoPagador { get; set; }

		public string Instrucao1 { get; set; }

		public string Instrucao2 { get; set; }

		public short InstrucaoAlegacao { get; set; }

		public decimal JurosPorDia { get; set; }

		public string LogradouroPagador { get; set; }

		public string NomePagador { get; set; }

		public string NomeSacadorAvalista { get; set; }

		public int NossoNumero { get; set; }

		public short NumeroCarteira { get; set; }

		public string NumeroDocumento { get; set; }

		public CodigoDeOcorrenciaDeRemessa Ocorrencia { get; set; }

		public byte Prazo { get; set; }

		public decimal QuantidadeMoeda { get; set; }

		public TipoDeInscricao TipoInscricaoPagador { get; set; }

		public string UFPagador { get; set; }

		public string UsoBanco { get; set; }

		public string UsoDaEmpresa { get; set; }

		public decimal ValorAbatimento { get; set; }

		public decimal ValorDesconto { get; set; }

		public decimal ValorIOF { get; set; }

		public decimal ValorNominal { get; set; }

		#endregion

		#region Override Properties

		public override TipoDeRegistro400 Tipo { get; set; } = TipoDeRegistro400.Detalhe1OuTransacao1;

		#endregion

		#region Override Methods

		public override void Validate()
		{
			base.Validate();

			// The two-number decimal checks add up to the slice width used when parsing, for
			// example 11 + 2 = 13 for ValorNominal and 8 + 5 = 13 for QuantidadeMoeda.
			Brancos1.ValidateMaxLength(12, nameof(Brancos1));
			InstrucaoAlegacao.ValidateMaxLength(4, nameof(InstrucaoAlegacao));
			UsoDaEmpresa.ValidateMaxLength(25, nameof(UsoDaEmpresa));
			NossoNumero.ValidateMaxLength(8, nameof(NossoNumero));
			QuantidadeMoeda.ValidateMaxLength(8, 5, nameof(QuantidadeMoeda));
			NumeroCarteira.ValidateMaxLength(3, nameof(NumeroCarteira));
			UsoBanco.ValidateMaxLength(21, nameof(UsoBanco));
			CodigoCarteira.ValidateValue(nameof(CodigoCarteira));
			Ocorrencia.ValidateValue(nameof(Ocorrencia), true);
			Ocorrencia.ValidateMaxLength(2, nameof(Ocorrencia));
			NumeroDocumento.ValidateMaxLength(10, nameof(NumeroDocumento));
			DataVencimento.Validate(nameof(DataVencimento));
			ValorNominal.ValidateMaxLength(11, 2, nameof(ValorNominal));
			Banco.ValidateValue(nameof(Banco), true);
			Banco.ValidateMaxLength(3, nameof(Banco));
			AgenciaCobradora.ValidateMaxLength(5, nameof(AgenciaCobradora));
			Especie.ValidateValue(nameof(Especie), true);
			Especie.ValidateMaxLength(2, nameof(Especie));
			Aceite.ValidateValue(nameof(Aceite));
			DataEmissao.Validate(nameof(DataEmissao));
			Instrucao1.ValidateMaxLength(2, nameof(Instrucao1));
			Instrucao2.ValidateMaxLength(2, nameof(Instrucao2));
			JurosPorDia.ValidateMaxLength(11, 2, nameof(JurosPorDia));
			DescontoAte.Validate(nameof(DescontoAte));
			ValorDesconto.ValidateMaxLength(11, 2, nameof(ValorDesconto));
			ValorIOF.ValidateMaxLength(11, 2, nameof(ValorIOF));
			ValorAbatimento.ValidateMaxLength(11, 2, nameof(ValorAbatimento));
			TipoInscricaoPagador.ValidateValue(nameof(TipoInscricaoPagador), true);
			TipoInscricaoPagador.ValidateMaxLength(2, nameof(TipoInscricaoPagador));
			InscricaoPagador.ValidateMaxLength(14, nameof(InscricaoPagador));
			NomePagador.ValidateMaxLength(30, nameof(NomePagador));
			Brancos2.ValidateMaxLength(10, nameof(Brancos2));
			LogradouroPagador.ValidateMaxLength(40, nameof(LogradouroPagador));
			BairroPagador.ValidateMaxLength(12, nameof(BairroPagador));
			CEPPagador.ValidateMaxLength(8, nameof(CEPPagador));
			CidadePagador.ValidateMaxLength(15, nameof(CidadePagador));
			UFPagador.ValidateMaxLength(2, nameof(UFPagador));
			NomeSacadorAvalista.ValidateMaxLength(30, nameof(NomeSacadorAvalista));
			Brancos3.ValidateMaxLength(4, nameof(Brancos3));
			DataMora.Validate(nameof(DataMora));
			Prazo.ValidateMaxLength(2, nameof(Prazo));
			Brancos4.ValidateValue(nameof(Brancos4));

			// Runs last, after every field check, so a formatter that widens or shortens a field
			// shows up as a wrong total length even when each property passed its own check.
			MontarLinha().ValidateLength(400, nameof(Detalhe1));
		}

		#endregion

		#region Protected Methods

		protected override void Armazenar30a394(string part)
		{
			// The widths sum to 365, exactly positions 30 to 394, and each index below depends on
			// the order of this list. Adding or resizing a field means changing this list, the
			// index assignments, Montar30a394 and Validate together. For example, indexes 0 to 9
			// take 91 characters, so partes[10] (DataVencimento) covers line positions 121 to 126
			// and partes[11] (ValorNominal) covers 127 to 139.
			var partes = part.Split(4, 4, 25, 8, 13, 3, 21, 1, 2, 10, 6, 13, 3, 5, 2, 1, 6, 2, 2, 13, 6, 13, 13, 13, 2, 14, 30, 10, 40, 12, 8, 15, 2, 30, 4, 6, 2, 1);

			Brancos1 = partes[0];
			InstrucaoAlegacao = partes[1].ToShort();
			UsoDaEmpresa = partes[2];
			NossoNumero = partes[3].ToInt();
			QuantidadeMoeda = partes[4].ToDecimal(5);
			NumeroCarteira = partes[5].ToShort();
			UsoBanco = partes[6];
			CodigoCarteira = partes[7].ToChar();
			Ocorrencia = partes[8].ToEnum<CodigoDeOcorrenciaDeRemessa>();
			// Only NumeroDocumento is trimmed; the other text fields keep their padding spaces as
			// read.
			NumeroDocumento = partes[9].Trim();
			// The nullable result is stored as is, so a due date the helper cannot read stays
			// null, and Montar30a394 writes it back with FormatDate6OrNullAs0.
			DataVencimento = partes[10].ToDate(false);
			ValorNominal = partes[11].ToDecimal(2);
			Banco = partes[12].ToEnum<Banco>();
			AgenciaCobradora = partes[13].ToShort();
			Especie = partes[14].ToEnumOrNull<TipoDeEspecieDoTitulo?>();
			Aceite = partes[15].ToChar();
			// DataEmissao is not nullable, so a missing date becomes DateTime.MinValue instead of
			// null.
			DataEmissao = partes[16].ToDate(false).GetValueOrDefault();
			Instrucao1 = partes[17];
			Instrucao2 = partes[18];
			JurosPorDia = partes[19].ToDecimal(2);
			// DescontoAte and DataMora use ToDateOrNull here and are written with
			// FormatDate6OrNullAsEmpty, unlike the zero-filled DataVencimento. Each date field
			// must keep its own helper pair on both sides.
			DescontoAte = partes[20].ToDateOrNull();
			ValorDesconto = partes[21].ToDecimal(2);
			ValorIOF = partes[22].ToDecimal(2);
			ValorAbatimento = partes[23].ToDecimal(2);
			TipoInscricaoPagador = partes[24].ToEnum<TipoDeInscricao>();
			InscricaoPagador = partes[25].ToLong();
			NomePagador = partes[26];
			Brancos2 = partes[27];
			LogradouroPagador = partes[28];
			BairroPagador = partes[29];
			CEPPagador = partes[30].ToInt();
			CidadePagador = partes[31];
			UFPagador = partes[32];
			NomeSacadorAvalista = partes[33];
			Brancos3 = partes[34];
			DataMora = partes[35].ToDateOrNull();
			Prazo = partes[36].ToByte();
			Brancos4 = partes[37].ToChar();
		}

		/// <summary>
		/// The concatenation order and widths must match the Split list in Armazenar30a394, so that
		/// a parsed line rebuilds to the same 365 characters. The char fields go through
		/// Format().ToString() to add one character each.
		/// </summary>
		protected override string Montar30a394()
		{
			return
				Brancos1.Format(4, ' ') +
				InstrucaoAlegacao.Format(4) +
				UsoDaEmpresa.Format(25, ' ') +
				NossoNumero.Format(8) +
				QuantidadeMoeda.Format(8, 5) +
				NumeroCarteira.Format(3) +
				UsoBanco.Format(21, ' ') +
				CodigoCarteira.Format().ToString() +
				Ocorrencia.Format(2) +
				NumeroDocumento.Format(10, ' ') +
				DataVencimento.FormatDate6OrNullAs0() +
				ValorNominal.Format(11, 2) +
				Banco.Format(3) +
				AgenciaCobradora.Format(5) +
				Especie.Format(2) +
				Aceite.Format().ToString() +
				DataEmissao.FormatDate6() +
				Instrucao1.Format(2, ' ') +
				Instrucao2.Format(2, ' ') +
				JurosPorDia.Format(11, 2) +
				DescontoAte.FormatDate6OrNullAsEmpty() +
				ValorDesconto.Format(11, 2) +
				ValorIOF.Format(11, 2) +
				ValorAbatimento.Format(11, 2) +
				TipoInscricaoPagador.Format(2) +
				InscricaoPagador.Format(14) +
				NomePagador.Format(30, ' ') +
				Brancos2.Format(10, ' ') +
				LogradouroPagador.Format(40, ' ') +
				BairroPagador.Format(12, ' ') +
				CEPPagador.Format(8) +
				CidadePagador.Format(15, ' ') +
				UFPagador.Format(2, ' ') +
				NomeSacadorAvalista.Format(30, ' ') +
				Brancos3.Format(4, ' ') +
				DataMora.FormatDate6OrNullAsEmpty() +
				Prazo.Format(2) +
				Brancos4.Format().ToString();
		}

		#endregion
	}
}
