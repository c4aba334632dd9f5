using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno
{
	/// <summary>
	/// Representa o trailer para o Banco do Brasil.
	/// </summary>
	public class TrailerBancoDoBrasil : Trailer
	{
		/// <summary>
		/// Inicializa uma nova instância da classe <see cref="TrailerBancoDoBrasil"/> com os dados da linha.
		/// </summary>
		/// <param name="linha">Linha de texto contendo os dados do trailer.</param>
		/// <remarks>O corpo do trailer possui mais informações como AvisoBancarioCobrancaDiretaEscritural, AvisoBancarioCobrancaSimples, AvisoBancarioCobrancaVinculada, QuantidadeTitulosCobrancaDiretaEscritural, ValorTotalCobrancaDiretaEscritural
		/// Entretanto, estes campos não o *TrailerCNABRetornoBB encontrado returno de arquivo do BB não possui estes campos preenchidos, por esta razão, estão sendo ignorados.
		/// </remarks>
		public TrailerBancoDoBrasil(string linha)
		{
			if (string.IsNullOrWhiteSpace(linha))
			{
				throw new System.ArgumentException("'linha' cannot be null or whitespace.", nameof(linha));
			}

			// Column widths, left to right, sum to 400 for a full record: type, operation,
			// service, bank, then groups of count (8), value (14) and bank notice (8) per
			// collection kind, with the last six columns holding the record sequence number.
			var parte = linha.Split(1, 1, 2, 3, 10, 8, 14, 8, 10, 8, 14, 8, 10, 8, 14, 8, 10, 8, 14, 8, 50, 8, 14, 8, 147, 6);

			// Only the simple and vinculada groups are read; the other trailer fields stay empty
			// or zero because this bank's return file leaves them unfilled.
			AvisoBancarioCobrancaDiretaEscritural = "";
			AvisoBancarioCobrancaSimples = parte[7];
			AvisoBancarioCobrancaVinculada = "";
			Banco = Banco.BancoDoBrasil;
			Brancos1 = "";
			Brancos2 = "";
			Brancos3 = "";
			Brancos4 = "";
			NumeroSequencialDoArquivo = 0;
			// parte[25] is the final 6-column field, the sequence number of this record within the
			// file.
			NumeroSequencialDoRegistroNoArquivo = parte[25].ToInt();
			Operacao = TipoDeOperacao.Retorno;
			QuantidadeTitulosCobrancaDiretaEscritural = 0;
			QuantidadeTitulosCobrancaSimples = parte[5].ToInt();
			QuantidadeTitulosCobrancaVinculada = parte[9].ToInt();
			Servico = TipoDeServico.Cobranca;
			Tipo = TipoDeRegistro400.Trailer;
			ValorTotalCobrancaDiretaEscritural = 0M;
			// ToDecimal(2) treats the last two digits as cents, so "00000000012345" becomes
			// 123.45.
			ValorTotalCobrancaSimples = parte[6].ToDecimal(2);
			ValorTotalCobrancaVinculada = parte[10].ToDecimal(2);

			// Totals are recomputed from the parsed groups, so QuantidadeDetalhes and
			// ValorTotalInformado always equal the sum of the three kinds.
			QuantidadeDetalhes = QuantidadeTitulosCobrancaDiretaEscritural + QuantidadeTitulosCobrancaSimples + QuantidadeTitulosCobrancaVinculada;
			ValorTotalInformado = ValorTotalCobrancaDiretaEscritural + ValorTotalCobrancaSimples + ValorTotalCobrancaVinculada;
		}
	}



}
