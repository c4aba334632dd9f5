/*
 * Picks, bank by bank, how a raw entry-category value becomes a CategoriaDoLancamento.
 */
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace System
{
	public static class CategoriaDoLancamentoExtensions
	{
		/// <summary>
		/// Banco do Brasil and Sicoob do not read the value at all. Both always get
		/// UseCodigoHistoricoBanco.
		/// </summary>
		private static CategoriaDoLancamento ToCategoriaDoLancamentoBB()
			=> CategoriaDoLancamento.UseCodigoHistoricoBanco;

		private static CategoriaDoLancamento ToCategoriaDoLancamentoSicoob()
			=> CategoriaDoLancamento.UseCodigoHistoricoBanco;

		/// <summary>
		/// For Santander, Bradesco, Itau, Sicredi and VanNexxera, the value's text is parsed as an
		/// enum name, ignoring case. A null value or text that does not parse gives the enum's
		/// default. Any other bank throws NotImplementedException.
		/// </summary>
		public static CategoriaDoLancamento ToCategoriaDoLancamentoDraroLix(this object value,
																												Banco banco) => banco switch
																												{
																													Banco.BancoDoBrasil => ToCategoriaDoLancamentoBB(),
																													Banco.Sicoob => ToCategoriaDoLancamentoSicoob(),
																													Banco.Santander or Banco.Bradesco or Banco.Itau or Banco.Sicredi or Banco.VanNexxera =>
																														value.ToEnumOrDefault<CategoriaDoLancamento>(),
																													_ => throw new NotImplementedException("A conversão da 'Categoria de Lançamento' ainda não foi implementada para o banco '" + banco + "'."),
																												};
	}
}
