/*
 * Remittance occurrence codes stored in a byte, so every value must fit in 0 to 255; the highest
 * here is 93.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum CodigoDeOcorrenciaDeRemessa : byte
    {
        /// <summary>
        /// No member is 0, so default(CodigoDeOcorrenciaDeRemessa) is unnamed.
        /// </summary>
        Remessa = 1,
        PedidoDeBaixa = 2,
        ConcessaoDeAbatimento = 4,
        CancelamentoDeAbatimento = 5,
        AlteracaoDoVencimento = 6,
        AlteracaoDoUsoDaEmpresa = 7,
        AlteracaoDoSeuNumero = 8,
        Protestar = 9,
        NaoProtestar = 10,
        ProtestoParaFinsFalimentares = 11,
        /// <summary>
        /// Values are sparse; for example, 3 and 12 to 17 are unnamed, so check file values with
        /// Enum.IsDefined before use.
        /// </summary>
        SustarOProtesto = 18,
        ExclusaoDeSacadorAvalista = 30,
        AlteracaoDeOutrosDados = 31,
        BaixaPorTerSidoPagoDiretamenteAoBeneficiario = 34,
        CancelamentoDeInstrucao = 35,
        AlteracaoDoVencimentoESustarProtesto = 37,
        BeneficiarioNaoConcordaComAlegacaoDoPagador = 38,
        BeneficiarioSolicitaDispensaDeJuros = 47,
        AlteracaoDeDadosExtras=49,        
        EntradaEmNegativacaoExpressa = 66,
        NaoNegativar = 67,
        ExcluirNegativacaoExpressa = 68,
        CancelarNegativacaoExpressa = 69,
        DescontarTitulosEncaminhadosNoDia = 93
    }
}
