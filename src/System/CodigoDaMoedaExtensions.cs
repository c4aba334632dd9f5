/*
 * Maps a currency or index code string to its CodigoDaMoeda member.
 */
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;

namespace System
{
	public static class CodigoDaMoedaExtensions
	{
		/// <summary>
		/// The moeda receiver is never read, so the result depends only on codigo. Matching is
		/// exact and case-sensitive: "brl" or " BRL" fall to the last arm and throw
		/// InvalidCastException, and a null codigo does too. Some members accept two codes: "BRL"
		/// and "000" both give Real, and "IGM" and "IGPM" both give IGPM. To support another code,
		/// add an arm above the throwing default.
		/// </summary>
		public static CodigoDaMoeda ToCodigoDaMoeda(this CodigoDaMoeda moeda,
																								string codigo) => codigo switch
																								{
																									"BTN" => CodigoDaMoeda.BonusTesouroNacional_TR,
																									"BRL" or "000" => CodigoDaMoeda.Real,
																									"USD" => CodigoDaMoeda.DolarAmericano,
																									"PTE" => CodigoDaMoeda.EscudoPortugues,
																									"FRF" => CodigoDaMoeda.FrancoFrances,
																									"CHF" => CodigoDaMoeda.FrancoSuico,
																									"JPY" => CodigoDaMoeda.IenJapones,
																									"IGP" => CodigoDaMoeda.IndiceGeralDePrecos,
																									"IGM" or "IGPM" => CodigoDaMoeda.IGPM,
																									"GBP" => CodigoDaMoeda.LibraEsterlina,
																									"ITL" => CodigoDaMoeda.LiraItaliana,
																									"DEM" => CodigoDaMoeda.MarcoAlemao,
																									"TRD" => CodigoDaMoeda.TaxaReferencialDiaria,
																									"UPC" => CodigoDaMoeda.UnidadePadraoDeCapital,
																									"UPF" => CodigoDaMoeda.UnidadePadraoDeFinanciamento,
																									"UFR" => CodigoDaMoeda.UnidadeFiscalDeReferencia,
																									"XEU" => CodigoDaMoeda.UnidadeMonetariaEuropeia,
																									_ => throw new InvalidCastException(
																										$"O código da moeda '{codigo}' não foi implementada para conversão."),
																								};
	}
}
