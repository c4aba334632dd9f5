using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
	public class BancoDoSacado : CampoBase
	{
		/// <summary>
		/// Código atribuído pelo banco ao cliente para efetuar o débito em conta-corrente.
		/// Atenção: é a coluna "F" no arquivo que o banco envia para a empresa, e não o
		/// código da empresa junto ao banco.
		/// </summary>
		public string CodigoDoSacado { get; set; }

		public byte IdManutencao { get; set; }

		/// <summary>
		/// Nome do banco a ser debitado.
		/// </summary>
		public string NomeDoBanco { get; set; }

		/// <summary>
		/// Número do banco onde a cobrança será debitada.
		/// </summary>
		public short NumeroDoBanco { get; set; }

		public BancoDoSacado()
		{
		}

		/// <summary>
		/// Conversão de string
		/// </summary>
		/// <param name="substring"></param>
		public BancoDoSacado(string substring)
		{
			// 3+20+15+1 = 39 columns: bank number, bank name, payer code and one maintenance
			// digit.
			var campos = substring.Split(3, 20, 15, 1);

			NumeroDoBanco = campos[0].ToShort();
			NomeDoBanco = campos[1];
			CodigoDoSacado = campos[2];
			IdManutencao = campos[3].ToByte();
		}

		/// <summary>
		/// Same order and widths as the string constructor, so a written part parses back to the
		/// same values.
		/// </summary>
		public override string GetLinePart() =>
			NumeroDoBanco.Format(3) +
			NomeDoBanco.Format(20, ' ') +
			CodigoDoSacado.Format(15, ' ') +
			IdManutencao.Format(1);

		public override void Validate()
		{
			NumeroDoBanco.ValidateMaxLength(3, nameof(NumeroDoBanco));
			NomeDoBanco.ValidateMaxLength(20, nameof(NomeDoBanco));
			CodigoDoSacado.ValidateMaxLength(15, nameof(CodigoDoSacado));
			IdManutencao.ValidateMaxLength(1, nameof(IdManutencao));
			GetLinePart().ValidateLength(39, nameof(BancoDoSacado));
		}
	}
}
