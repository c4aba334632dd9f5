/*
 * Reads, writes and validates the 240-column header record of a billing batch. The string
 * constructor splits the line by fixed widths and hands the service, company and billing-control
 * pieces to their own field types. GetLine joins the base prefix with each piece in the same
 * order. The tail differs by bank: Sicoob keeps 33 blank columns, while other banks use a 7-column
 * custom model code plus 26 blanks. The constructor, GetLine and Validate all branch on the bank
 * in the same way.
 */
using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.CNAB.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro
{
	public class HeaderDeLoteDeTitulosEmCobranca : RegistroBase, IRegistroHeaderDeLote
	{
		[JsonIgnore]
		public char Brancos1 { get; set; }

		[JsonIgnore]
		public string Brancos2 { get; set; }

		/// <summary>
		/// Código do modelo, em branco, é próprio de cada banco.
		/// </summary>
		public string CodigoDeModeloPersonalizado { get; set; }

		public ControleDeCobranca ControleDeCobranca { get; set; }

		public DateTime DataDoCredito { get; set; }

		public Empresa86 Empresa { get; set; }

		public string Informacao1 { get; set; }

		public string Informacao2 { get; set; }

		public ServicoDoLote Servico { get; set; }

		/// <summary>
		/// new instance
		/// </summary>
		public HeaderDeLoteDeTitulosEmCobranca() : base(new Controle { Registro = TipoDeRegistro240.RegistroHeaderDeLote })
		{
			// A new header starts as a billing service with batch layout 10 and a blank operation
			// code.
			Servico = new ServicoDoLote { Operacao = ' ', Servico = TipoDeServico.Cobranca, LayoutDoLote = 10 };
			Brancos1 = ' ';
			Empresa = new Empresa86();
			ControleDeCobranca = new ControleDeCobranca();
		}

		/// <summary>
		/// Convert from string
		/// </summary>
		/// <param name="controle"></param>
		/// <param name="linha"></param>
		public HeaderDeLoteDeTitulosEmCobranca(Controle controle, string linha) : base(controle)
		{
			string[] campos;

			if (controle.Banco == Banco.Sicoob)
			{
				// The widths 8+8+1+86+40+40+16+8+33 add up to 240. The first 8 columns are not
				// assigned here, and the other branch splits the last 33 into 7 and 26.
				campos = linha.Split(8, 8, 1, 86, 40, 40, 16, 8, 33);
				Brancos2 = campos[8];
			}
			else
			{
				campos = linha.Split(8, 8, 1, 86, 40, 40, 16, 8, 7, 26);
				CodigoDeModeloPersonalizado = campos[8];
				Brancos2 = campos[9];
			}

			Servico = new ServicoDoLote(campos[1]);
			Brancos1 = campos[2].ToChar();
			Empresa = new Empresa86(campos[3]);
			Informacao1 = campos[4];
			Informacao2 = campos[5];
			ControleDeCobranca = new ControleDeCobranca(campos[6]);
			// An invalid credit date becomes no value instead of an error, so the property ends up
			// as DateTime.MinValue.
			DataDoCredito = campos[7].ToDate(returnNullIfInvalidDate: true).GetValueOrDefault();
		}

		/// <inheritdoc />
		public override string GetLine() => base.GetLine() +
			Servico?.ToString() +
			Brancos1.Format().ToString() +
			Empresa?.ToString() +
			Informacao1.Format(40, ' ') +
			Informacao2.Format(40, ' ') +
			ControleDeCobranca?.ToString() +
			DataDoCredito.FormatDate8() +
			(Controle.Banco == Banco.Sicoob ?
				Brancos2.Format(33, ' ') :
				CodigoDeModeloPersonalizado.Format(7, ' ') + Brancos2.Format(26, ' '));

		/// <inheritdoc />
		public override void Validate()
		{
			base.Validate();

			// Null sub-fields are skipped here, and GetLine adds nothing for them, so only the
			// final 240-column check sees the gap.
			Servico?.Validate();
			Brancos1.ValidateValue(nameof(Brancos1));
			Empresa?.Validate();
			Informacao1.ValidateMaxLength(40, nameof(Informacao1));
			Informacao2.ValidateMaxLength(40, nameof(Informacao2));
			ControleDeCobranca?.Validate();
			DataDoCredito.Validate(nameof(DataDoCredito));

			if (Controle.Banco == Banco.Sicoob)
			{
				Brancos2.ValidateMaxLength(33, nameof(Brancos2));
			}
			else
			{
				CodigoDeModeloPersonalizado.ValidateMaxLength(7, nameof(CodigoDeModeloPersonalizado));
				Brancos2.ValidateMaxLength(26, nameof(Brancos2));
			}
			GetLine().ValidateLength(240, nameof(HeaderDeLoteDeTitulosEmCobranca));
		}
	}
}
