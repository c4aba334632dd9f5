using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno
{
	/// <summary>
	/// Representa o trailer para o Sicredi.
	/// </summary>
	public class TrailerSicredi : Trailer
	{
		/// <summary>
		/// Inicializa uma nova instância da classe <see cref="TrailerSicredi"/>.
		/// </summary>
		/// <param name="linha">Linha de texto contendo os dados do trailer.</param>
		public TrailerSicredi(string linha)
		{
			if (string.IsNullOrWhiteSpace(linha))
			{
				throw new System.ArgumentException("'linha' cannot be null or whitespace.", nameof(linha));
			}

			// Only the sequence number is read from this layout; the 384 middle columns carry no
			// values used here.
			var parte = linha.Split(1, 1, 3, 5, 384, 6);

			// Every count and value is zero, so a caller that checks totals against the detail
			// records must skip Sicredi files or expect zero.
			Tipo = TipoDeRegistro400.Trailer;
			Operacao = TipoDeOperacao.Retorno;
			AvisoBancarioCobrancaDiretaEscritural = "";
			AvisoBancarioCobrancaSimples = "";
			AvisoBancarioCobrancaVinculada = "";
			Banco = Banco.Sicredi;
			Brancos1 = "";
			Brancos2 = "";
			Brancos3 = "";
			Brancos4 = "";
			NumeroSequencialDoArquivo = 0;
			// parte[5] is the last 6 columns, the record sequence number.
			NumeroSequencialDoRegistroNoArquivo = parte[5].ToInt();
			QuantidadeTitulosCobrancaDiretaEscritural = 0;
			QuantidadeTitulosCobrancaSimples = 0;
			QuantidadeTitulosCobrancaVinculada = 0;
			Servico = TipoDeServico.Cobranca;
			ValorTotalCobrancaDiretaEscritural = 0M;
			ValorTotalCobrancaSimples = 0M;
			ValorTotalCobrancaVinculada = 0M;
			QuantidadeDetalhes = 0;
			ValorTotalInformado = 0M;
		}
	}
}
