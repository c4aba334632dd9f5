using DraroLix.Solutions.Primitives.Enumerations;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB400.Cobranca.Retorno
{
	/// <summary>
	/// Representa uma fábrica para criar instâncias de trailers.
	/// </summary>
	public class TrailerFactory
	{
		/// <summary>
		/// Private constructor: the factory is used only through its static Build method.
		/// </summary>
		private TrailerFactory()
		{ }

		/// <summary>
		/// Cria uma instância de trailer para o arquivo CNAB400.
		/// </summary>
		/// <param name="arquivo">Arquivo de cobrança CNAB400.</param>
		/// <param name="linha">Linha de texto a ser processada.</param>
		/// <returns>Instância de <see cref="Trailer"/>.</returns>
		public static Trailer Build(ArquivoCobrancaRetornoCNAB400 arquivo, string linha)
		{
			// Picks the trailer layout by the bank already set on the file, so the header must be
			// parsed before the trailer.
			switch (arquivo.Banco.Value)
			{
				case Banco.BancoDoBrasil:
					return new TrailerBancoDoBrasil(linha);
				case Banco.Santander:
					return new TrailerSantander(linha);
				case Banco.Sicredi:
					return new TrailerSicredi(linha);

				// These banks, and any other value, share the generic Trailer layout.
				case Banco.Banrisul:
				case Banco.Ailos:
				case Banco.CaixaEconomicaFederal:
				case Banco.Bradesco:
				case Banco.Itau:
				case Banco.HSBC:
				case Banco.Sicoob:
				case Banco.VanNexxera:
				default:
					return new Trailer(linha);
			}
		}
	}
}
