/*
 * Lists the two-digit movement codes a bank sends back in a CNAB 240 cobrança return file. The
 * enum is stored as short, so each member's number is the code itself: casting a read code gives
 * the member, e.g. (CodigoDeMovimentoRetorno)6 is Liquidacao. Numbers with no member, such as 1,
 * 10, 16, 18, 21, 22, 31 or 32, still cast without error but match no name, so Enum.IsDefined
 * gives false for them.
 */
namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    /// <summary>
    /// Códigos de movimento de retorno da cobrança (FEBRABAN CNAB 240), dois dígitos.
    /// Gêmeo de <see cref="CodigoDeMovimento"/>, que tem os códigos de remessa.
    /// </summary>
    public enum CodigoDeMovimentoRetorno : short
    {
        /// <summary>
        /// Zero is the enum's default, so a field never filled from the file reads as NaoInformado
        /// rather than as any real movement.
        /// </summary>
        NaoInformado = 0,
        EntradaConfirmada = 2,
        EntradaRejeitada = 3,
        TransferenciaDeCarteira_Entrada = 4,
        TransferenciaDeCarteira_Baixa = 5,
        Liquidacao = 6,
        ConfirmacaoDoRecebimentoDaInstrucaoDeDesconto = 7,
        ConfirmacaoDoRecebimentoDoCancelamentoDoDesconto = 8,
        /// <summary>
        /// Code 9 is the plain write-off; code 17 below is a separate code, for a liquidation that
        /// arrives after a write-off or for a title that was never registered.
        /// </summary>
        Baixa = 9,
        TitulosEmCarteira = 11,
        ConfirmacaoDaInstrucaoDeAbatimento = 12,
        ConfirmacaoDaInstrucaoDeCancelamentoDeAbatimento = 13,
        ConfirmacaoDaInstrucaoDeAlteracaoDeVencimento = 14,
        FrancoDePagamento = 15,
        LiquidacaoAposBaixaOuTituloNaoRegistrado = 17,
        ConfirmacaoDaInstrucaoDeProtesto = 19,
        ConfirmacaoDaInstrucaoDeSustacaoOuCancelamentoDeProtesto = 20,
        RemessaACartorio = 23,
        RetiradaDeCartorioEManutencaoEmCarteira = 24,
        ProtestadoEBaixado = 25,
        InstrucaoRejeitada = 26,
        ConfirmacaoDoPedidoDeAlteracaoDeOutrosDados = 27,
        DebitoDeTarifasOuCustas = 28,
        OcorrenciasDoPagador = 29,
        AlteracaoDeDadosRejeitada = 30,
        ConfirmacaoDaAlteracaoDosDadosDoRateioDeCredito = 33,
        ConfirmacaoDoCancelamentoDosDadosDoRateioDeCredito = 34,
        ConfirmacaoDoDesagendamentoDoDebitoAutomatico = 35,
        ConfirmacaoDeEnvioDeEmailOuSMS = 36,
        EnvioDeEmailOuSMSRejeitado = 37,
        ConfirmacaoDeAlteracaoDoPrazoLimiteDeRecebimento = 38,
        ConfirmacaoDeDispensaDePrazoLimiteDeRecebimento = 39,
        ConfirmacaoDaAlteracaoDoNumeroDoTituloDadoPeloBeneficiario = 40,
        ConfirmacaoDaAlteracaoDoNumeroDeControleDoParticipante = 41,
        ConfirmacaoDaAlteracaoDosDadosDoPagador = 42,
        ConfirmacaoDaAlteracaoDosDadosDoSacadorAvalista = 43,
        TituloPagoComChequeDevolvido = 44,
        TituloPagoComChequeCompensado = 45,
        InstrucaoParaCancelarProtestoConfirmada = 46,
        InstrucaoDeProtestoParaFinsFalimentaresConfirmada = 47,
        ConfirmacaoDeTransferenciaDeCarteiraOuModalidadeDeCobranca = 48,
        AlteracaoDeContratoDeCobranca = 49,
        TituloPagoComChequePendenteDeLiquidacao = 50,
        TituloDDAReconhecidoPeloPagador = 51,
        TituloDDANaoReconhecidoPeloPagador = 52,
        TituloDDARecusadoPelaCIP = 53,
        ConfirmacaoDaInstrucaoDeBaixaDeTituloNegativadoSemProtesto = 54,
    }
}
