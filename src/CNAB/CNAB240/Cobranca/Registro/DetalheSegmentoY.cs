using System;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Cobranca.Registro
{
	public class DetalheSegmentoY : RegistroBase, IRegistroDetalhe
	{
		public ICampoServico Servico { get; }

		/// <summary>
		/// new instance
		/// </summary>
		public DetalheSegmentoY() : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
		{
			// Both constructors fix the segment letter to 'Y', so a parsed line never takes its
			// segment from the text.
			Servico = new ServicoDoDetalheComMovimentoRemessa { Segmento = 'Y' };
		}

		/// <summary>
		/// Convert from string
		/// </summary>
		/// <param name="controle"></param>
		/// <param name="linha"></param>
		public DetalheSegmentoY(Controle controle, string linha) : base(controle)
		{
			Servico = new ServicoDoDetalheComMovimentoRemessa { Segmento = 'Y' };

			// Only the first 13 columns are split here: bank (3), batch (4), record type (1) and a
			// 5-column record number; the rest of the segment is not read.
			var campos = linha.Split(3, 4, 1, 5);

			Controle.Banco = campos[0].ToEnum<Banco>();
			Controle.Lote = campos[1].ToShort();
			Controle.Registro = TipoDeRegistro240.RegistrosDeDetalhe;
			Servico.NumeroDoRegistro = campos[3].ToInt();
		}
	}
}
