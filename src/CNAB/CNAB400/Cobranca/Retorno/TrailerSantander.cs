/*
 * Parses a 400-character return trailer into the Trailer totals. It reads the bank code and both
 * sequence numbers from the line, then sums the simple and linked counts and values into
 * QuantidadeDetalhes and ValorTotalInformado.
 */
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno
{
	/// <summary>
	/// Representa o trailer para o Santander.
	/// </summary>
	public class TrailerSantander : Trailer
	{
		/// <summary>
		/// Inicializa uma nova instância da classe <see cref="TrailerSantander"/> com os dados da linha.
		/// </summary>
		/// <param name="linha">Linha de texto contendo os dados do trailer.</param>
		public TrailerSantander(string linha)
		{
			if (string.IsNullOrWhiteSpace(linha))
			{
				throw new System.ArgumentException("'linha' cannot be null or whitespace.", nameof(linha));
			}

			// The widths total 400. parte[5] to parte[7] hold the simple count, value and notice
			// (positions 18 to 47), parte[9] and parte[10] hold the linked count and value, and
			// parte[17] and parte[18] hold the file and record sequence numbers at the end.
			var parte = linha.Split(1, 1, 2, 3, 10, 8, 14, 8, 50, 8, 14, 8, 10, 8, 14, 8, 224, 3, 6);

			AvisoBancarioCobrancaDiretaEscritural = "";
			AvisoBancarioCobrancaSimples = parte[7];
			AvisoBancarioCobrancaVinculada = "";
			Banco = parte[3].ToEnum<Banco>();
			Brancos1 = "";
			Brancos2 = "";
			Brancos3 = "";
			Brancos4 = "";
			NumeroSequencialDoArquivo = parte[17].ToInt();
			NumeroSequencialDoRegistroNoArquivo = parte[18].ToInt();
			Operacao = TipoDeOperacao.Retorno;
			QuantidadeTitulosCobrancaDiretaEscritural = 0;
			QuantidadeTitulosCobrancaSimples = parte[5].ToInt();
			QuantidadeTitulosCobrancaVinculada = parte[9].ToInt();
			Servico = TipoDeServico.Cobranca;
			Tipo = TipoDeRegistro400.Trailer;
			ValorTotalCobrancaDiretaEscritural = 0M;
			ValorTotalCobrancaSimples = parte[6].ToDecimal(2);
			ValorTotalCobrancaVinculada = parte[10].ToDecimal(2);

			// The direct bookkeeping fields are fixed at zero, so with 3 simple and 2 linked
			// titles QuantidadeDetalhes is 5.
			QuantidadeDetalhes = QuantidadeTitulosCobrancaDiretaEscritural + QuantidadeTitulosCobrancaSimples + QuantidadeTitulosCobrancaVinculada;
			ValorTotalInformado = ValorTotalCobrancaDiretaEscritural + ValorTotalCobrancaSimples + ValorTotalCobrancaVinculada;
		}
	}
}
