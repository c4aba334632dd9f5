/*
 * Holds a 46-column block of bank, payment-slip and payer-code data. The string constructor splits
 * a substring into nine fixed-width pieces, and GetLinePart writes the same pieces back in the
 * same order, so the split widths and the GetLinePart widths must stay matched field by field.
 */
using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
	public class BancoDeSacados : CampoBase
	{
		public char Aceite { get; set; }

		public string CodigoDoSacado { get; set; }

		public char Emissao { get; set; }

		public byte EspecieTitulo { get; set; }

		public byte ModeloBloqueto { get; set; }

		public string NomeDoBanco { get; set; }

		public short NumeroDoBanco { get; set; }

		public char Vencimento { get; set; }

		public byte ViaEntregaDistribuicao { get; set; }

		/// <summary>
		/// The three single-character flags start as a space, so a fresh instance writes blank
		/// columns instead of the default char.
		/// </summary>
		public BancoDeSacados()
		{
			Vencimento = ' ';
			Emissao = ' ';
			Aceite = ' ';
		}

		/// <summary>
		/// Conversão de string
		/// </summary>
		/// <param name="substring"></param>
		public BancoDeSacados(string substring)
		{
			// The widths 3+20+1+1+2+1+2+1+15 add up to 46, the length that Validate requires of
			// GetLinePart.
			var campos = substring.Split(3, 20, 1, 1, 2, 1, 2, 1, 15);

			NumeroDoBanco = campos[0].ToShort();
			NomeDoBanco = campos[1];
			Vencimento = campos[2].ToChar();
			Emissao = campos[3].ToChar();
			ModeloBloqueto = campos[4].ToByte();
			ViaEntregaDistribuicao = campos[5].ToByte();
			EspecieTitulo = campos[6].ToByte();
			Aceite = campos[7].ToChar();
			CodigoDoSacado = campos[8];
		}

		public override string GetLinePart() =>
			NumeroDoBanco.Format(3) +
			NomeDoBanco.Format(20, ' ') +
			Vencimento.Format() +
			Emissao.Format() +
			ModeloBloqueto.Format(2) +
			ViaEntregaDistribuicao.Format(1) +
			EspecieTitulo.Format(2) +
			Aceite.Format() +
			CodigoDoSacado.Format(15, ' ');

		/// <summary>
		/// Each value is checked against its own width, with its property name, before the length
		/// of the whole part is checked.
		/// </summary>
		public override void Validate()
		{
			NumeroDoBanco.ValidateMaxLength(3, nameof(NumeroDoBanco));
			NomeDoBanco.ValidateMaxLength(20, nameof(NomeDoBanco));
			Vencimento.ValidateValue(nameof(Vencimento));
			Emissao.ValidateValue(nameof(Emissao));
			ModeloBloqueto.ValidateMaxLength(2, nameof(ModeloBloqueto));
			ViaEntregaDistribuicao.ValidateMaxLength(1, nameof(ViaEntregaDistribuicao));
			EspecieTitulo.ValidateMaxLength(2, nameof(EspecieTitulo));
			Aceite.ValidateValue(nameof(Aceite));
			CodigoDoSacado.ValidateMaxLength(15, nameof(CodigoDoSacado));
			GetLinePart().ValidateLength(46, nameof(BancoDeSacados));
		}
	}
}
