/*
 * Movement codes stored in a short, with NaoInformado = 0 as the value an unset field holds.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum CodigoDeMovimento : short
    {
        NaoInformado = 0,
        EntradaDeTitulos = 1,
        PedidoDeBaixa = 2,
        ProtestoParaFinsFalimentares = 3,
        ConcessaoDeAbatimento = 4,
        CancelamentoDeAbatimento = 5,
        AlteracaoDeVencimento = 6,
        ConcessaoDeDesconto = 7,
        CancelamentoDeDesconto = 8,
        Protestar = 9,
        SustarProtestoEBaixarTitulo = 10,
        SustarProtestoEManterEmCarteira = 11,
        AlteracaoDeJurosDeMora = 12,
        DispensarCobrancaDeJurosDeMora = 13,
        AlteracaoDeValor_PercentualDeMulta = 14,
        DispensarCobrancaDeMulta = 15,
        AlteracaoDeValor_DataDeDesconto = 16,
        NaoConcederDesconto = 17,
        AlteracaoDoValorDeAbatimento = 18,
        PrazoLimiteDeRecebimento_Alterar = 19,
        PrazoLimiteDeRecebimento_Dispensar = 20,
        /// <summary>
        /// This name and the next contain an accented ú. They are valid C# identifiers, but
        /// Enum.Parse with an unaccented spelling will not match them.
        /// </summary>
        AlterarNúmeroDoTituloDadoPeloBeneficiario = 21,
        AlterarNúmeroControleDoParticipante = 22,
        AlterarDadosDoPagador = 23,
        AlterarDadosDoSacador_Avalista = 24,
        /// <summary>
        /// The sequence breaks after 24. Values 25 to 29 are unnamed, 30 and 31 follow, 32 is
        /// skipped and 33 to 35 follow, so a cast from a file value may give an unnamed member.
        /// </summary>
        RecusaDaAlegacaoDoPagador = 30,
        AlteracaoDeOutrosDados = 31,
        AlteracaoDosDadosDoRateioDeCredito=33,
        PedidoDeCancelamentoDosDadosDoRateioDeCredito=34,
        PedidoDeDesagendamentoDoDebitoAutomatico=35,
        /// <summary>
        /// Values resume at 40 and run without gaps to 49.
        /// </summary>
        AlteracaoDeCarteira = 40,
        CancelarProtesto = 41,
        AlteracaoDeEspecieDeTitulo = 42,
        TransferenciaDeCarteira_ModalidadeDeCobranca = 43,
        AlteracaoDeContratoDeCobranca = 44,
        NegativacaoSemProtesto = 45,
        SolicitacaoDeBaixaDeTituloNegativadoSemProtesto = 46,
        AlteracaoDoValorNominalDoTitulo = 47,
        AlteracaoDoValorMinimo_Percentual = 48,
        AlteracaoDoValorMaximo_Percentual = 49,
    }
}
