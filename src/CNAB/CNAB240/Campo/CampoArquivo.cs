/*
 * Represents the file-generation part of a header: the remittance/return code, generation date and
 * time, NSA sequence, layout version and recording density. Its width depends on the bank. Sicoob
 * uses a 6-column sequence (29 columns in all), and other banks use 7 (30 columns). The
 * constructor, GetLinePart and Validate each branch on Banco to keep the same choice.
 */
using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo
{
	public class CampoArquivo : CampoBase
	{
		public Banco Banco { get; set; }

		public CodigoRemessaRetorno Codigo { get; set; }

		public DensidadeDeGravacaoDoArquivo Densidade { get; set; }

		public short LayoutDoArquivo { get; set; }

		public DateTime MomentoDaGeracao { get; set; }

		public int SequenciaNSA { get; set; }

		public CampoArquivo()
		{
			// The defaults are the current local time, layout 20 and 1600 BPI density. Banco keeps
			// its enum default until someone sets it.
			MomentoDaGeracao = DateTime.Now;
			LayoutDoArquivo = 20;
			Densidade = DensidadeDeGravacaoDoArquivo.BPI_1600;
		}

		/// <summary>
		/// Convert from string
		/// </summary>
		/// <param name="substring"></param>
		/// <param name="controle"></param>
		public CampoArquivo(string substring, Controle controle)
		{
			string[] campos;

			if (controle.Banco == Banco.Sicoob)
			{
				campos = substring.Split(1, 8, 6, 6, 3, 5);
			}
			else
			{
				campos = substring.Split(1, 8, 6, 7, 3, 5);
			}

			Codigo = campos[0].ToEnumOrDefault<CodigoRemessaRetorno>();
			// The date (8 columns) and the time (6 columns) arrive as separate pieces and are
			// combined into one DateTime.
			MomentoDaGeracao = campos[1].ToDateTime(campos[2]);
			SequenciaNSA = campos[3].ToInt();
			LayoutDoArquivo = campos[4].ToShort();
			Densidade = campos[5].ToEnumOrDefault<DensidadeDeGravacaoDoArquivo>();
			// The bank does not appear in the substring. It comes from the caller's Controle and
			// later decides the widths used by GetLinePart and Validate.
			Banco = controle.Banco;
		}

		/// <inheritdoc />
		public override string GetLinePart()
		{
			string line = Codigo.Format(1) +
				MomentoDaGeracao.FormatDate8() +
				MomentoDaGeracao.FormatTime6();

			if (Banco == Banco.Sicoob)
			{
				line += SequenciaNSA.Format(6);
			}
			else
			{
				line += SequenciaNSA.Format(7);
			}

			line += LayoutDoArquivo.Format(3) +
				Densidade.Format(5);

			return line;
		}

		/// <inheritdoc />
		public override void Validate()
		{
			Codigo.ValidateMaxLength(1, nameof(Codigo));
			MomentoDaGeracao.Validate(nameof(MomentoDaGeracao));
			LayoutDoArquivo.ValidateMaxLength(3, nameof(LayoutDoArquivo));
			Densidade.ValidateMaxLength(5, nameof(Densidade));

			if (Banco == Banco.Sicoob)
			{
				SequenciaNSA.ValidateMaxLength(6, nameof(SequenciaNSA));
				GetLinePart().ValidateLength(29, nameof(CampoArquivo));
			}
			else
			{
				SequenciaNSA.ValidateMaxLength(7, nameof(SequenciaNSA));
				GetLinePart().ValidateLength(30, nameof(CampoArquivo));
			}
		}
	}
}
