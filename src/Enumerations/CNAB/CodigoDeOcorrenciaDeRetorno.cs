/*
 * Names the return occurrence codes as members of a byte-backed enum, each tagged with a
 * DescriptionAttribute whose Portuguese text is kept apart from the member name. Moving between a
 * numeric code and a member is a plain cast in either direction, and the enum does no lookup or
 * validation of its own. The values run from 1 to 119 with gaps, so a cast can produce a value
 * that has no member. ToString returns the member name, while the description text has to be read
 * from the field's attribute through reflection.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    /// <summary>
    /// The byte backing holds 0 to 255, so every listed value fits, and a cast from any byte
    /// succeeds even where no member exists. For example, (CodigoDeOcorrenciaDeRetorno)22 is a
    /// valid value that Enum.IsDefined reports as false and ToString prints as "22". The default
    /// value is 0, which is not a member, so an unassigned field never equals any listed code.
    /// </summary>
    public enum CodigoDeOcorrenciaDeRetorno : byte
    {
        /// <summary>
        /// Confirmed entries are spread over several members (1, 2, 64, 71 and 73 all describe an
        /// entry being accepted or registered), so an equality test against one of them does not
        /// match the others.
        /// </summary>
        [Description("Entrada Confirmada")]
        EntradaConfirmada = 1,

        [Description("Entrada Confirmada com Possibilidade de Mensagem")]
        EntradaConfirmadaComPossibilidadeDeMensagem = 2,

        /// <summary>
        /// Rejections are scattered across 3, 15, 16, 17, 24, 60, 74, 105, 118 and 119. A
        /// "rejected" check therefore cannot be written as a single numeric interval.
        /// </summary>
        [Description("Entrada rejeitada")]
        EntradaRejeitada = 3,

        [Description("Alteração de Dados – Nova Entrada ou Alteração/Exclusão de Dados Acatada")]
        AlteracaoDeDadosNovaEntradaOuAlteracaoOuExclusaoDeDadosAcatada = 4,

        [Description("Alteração de Dados – Baixa")]
        AlteracaoDeDadosBaixa = 5,

        /// <summary>
        /// Settlement codes are likewise not contiguous: 6, 7, 8, 104, 112 and 113 all carry
        /// "Liquidação" in their text.
        /// </summary>
        [Description("Liquidação Normal")]
        LiquidacaoNormal = 6,

        [Description("Liquidação Parcial – Cobrança Inteligente (B2B)")]
        LiquidacaoParcialCobrancaInteligente = 7,

        [Description("Liquidação em Cartório")]
        LiquidacaoEmCartorio = 8,

        [Description("Baixa Simples / Automática")]
        BaixaSimplesOuAutomatica = 9,

        [Description("Baixa por ter sido liquidado")]
        BaixaPorTerSidoLiquidado = 10,

        /// <summary>
        /// The description limits this code to the monthly return. The enum does not enforce that,
        /// since any byte 11 casts to this member regardless of which file it came from.
        /// </summary>
        [Description("Em Ser (só no retorno mensal)")]
        EmSer = 11,

        [Description("Abatimento Concedido")]
        AbatimentoConcedido = 12,

        [Description("Abatimento Cancelado")]
        AbatimentoCancelado = 13,

        [Description("Vencimento Alterado")]
        VencimentoAlterado = 14,

        [Description("Baixas Rejeitadas")]
        BaixasRejeitadas = 15,

        [Description("Instruções Rejeitadas")]
        InstrucoesRejeitadas = 16,

        [Description("Alteração/Exclusão de Dados Rejeitados")]
        AlteracaoOuExclusaoDeDadosRejeitados = 17,

        [Description("Cobrança Contratual – Instruções/Alterações rejeitadas / pendentes")]
        CobrancaContratualInstrucoesOuAlteracoesRejeitadasOuPendentes = 18,

        [Description("Confirmação Receb. Inst. de Protesto")]
        ConfirmaRecebimentoDeInstrucaoDeProtesto = 19,

        [Description("Confirmação Receb.Inst.de Sustação de Protesto/Tarifa")]
        ConfirmaRecebimentoDeInstrucaoDeSustacaoDeProtestoOuTarifa = 20,

        [Description("Confirmação Receb. Inst. de Não Protestar")]
        ConfirmaRecebimentoDeInstrucaoDeNaoProtestar = 21,

        /// <summary>
        /// No member has the value 22, so the list jumps from 21 to 23.
        /// Enum.IsDefined(typeof(CodigoDeOcorrenciaDeRetorno), (byte)22) returns false.
        /// </summary>
        [Description("Título Enviado a Cartório/Tarifa")]
        TituloEnviadoACartorioOuTarifa = 23,

        [Description("Instrução de Protesto Rejeitada / Sustada / Pendente")]
        InstrucaoDeProtestoRejeitadaOuSustadaOuPendente = 24,

        [Description("Alegações do Pagador")]
        AlegacoesDoPagador = 25,

        /// <summary>
        /// Fee-related codes sit in several separate runs: 26 to 30, 37 to 46, 51 to 55, 61, 62,
        /// 80, 82, 83 and 85 to 93. Grouping fees by range needs all of these intervals.
        /// </summary>
        [Description("Tarifa de Aviso de Cobrança")]
        TarifaDeAvisoDeCobranca = 26,

        [Description("Tarifa de Extrato Posição")]
        TarifaDeExtratoPosicao = 27,

        [Description("Tarifa de Relação das Liquidações")]
        TarifaDeRelacaoDasLiquidacoes = 28,

        [Description("Tarifa de Manutenção de Títulos Vencidos")]
        TarifaDeManutencaoDeTitulosVencidos = 29,

        [Description("Débito Mensal de Tarifas (para entradas e baixas)")]
        DebitoMensalDeTarifas = 30,

        /// <summary>
        /// 31 has no member, so the values skip from 30 to 32.
        /// </summary>
        [Description("Baixa por ter sido Protestado")]
        BaixaPorTerSidoProtestado = 32,

        /// <summary>
        /// Cost codes ("Custas") are 33 to 36, 48 and 56. Like fees, they are not one contiguous
        /// block.
        /// </summary>
        [Description("Custas de Protesto")]
        CustasDeProtesto = 33,

        [Description("Custas de Sustação")]
        CustasDeSustacao = 34,

        [Description("Custas de Cartório Distribuidor")]
        CustasDeCartorioDistribuidor = 35,

        [Description("Custas de Edital")]
        CustasDeEdital = 36,

        [Description("Tarifa de Emissão de Boleto / Tarifa de Envio de Duplicata")]
        TarifaDeEmissaoDeBoletoOuTarifaDeEnvioDeDuplicata = 37,

        [Description("Tarifa de Instrução")]
        TarifaDeInstrucao = 38,

        [Description("Tarifa de Ocorrências")]
        TarifaDeOcorrencias = 39,

        [Description("Tarifa Mensal de Emissão de Boleto / Tarifa Mensal de Envio de Duplicata")]
        TarifaMensalDeEmissaoDeBoletoOuTarifaMensalDeEnvioDeDuplicata = 40,

        [Description("Débito Mensal de Tarifas – Extrato de Posição (B4EP/B4OX)")]
        DebitoMensalDeTarifasExtratoDePosicao = 41,

        [Description("Débito Mensal de Tarifas – Outras Instruções")]
        DebitoMensalDeTarifasOutrasInstrucoes = 42,

        [Description("Débito Mensal de Tarifas – Manutenções de Títulos Vencidos")]
        DebitoMensalDeTarifasManutencaoDeTitulosVencidos = 43,

        [Description("Débito Mensal de Tarifas – Outras Ocorrências")]
        DebitoMensalDeTarifasOutrasOcorrencias = 44,

        [Description("Débito Mensal de Tarifas – Protesto")]
        DebitoMensalDeTarifasProtesto = 45,

        [Description("Débito Mensal de Tarifas – Sustação de Protesto")]
        DebitoMensalDeTarifasSustacaoDeProtesto = 46,

        /// <summary>
        /// After this member, 49 and 50 are unused, so the next defined value is 51.
        /// </summary>
        [Description("Baixa com Transferência para Desconto")]
        BaixaComTransferenciaParaDesconto = 47,

        [Description("Custas de Sustação Judicial")]
        CustasDeSustacaoJudicial = 48,

        [Description("Tarifa Mensal Ref. a Entradas Bancos Correspondentes na Carteira")]
        TarifaMensalRefAEntradasBancosCorrespondentesNaCarteira = 51,

        [Description("Tarifa Mensal Baixas na Carteira")]
        TarifaMensalBaixasNaCarteira = 52,

        [Description("Tarifa Mensal Baixas em Bancos Correspondentes na Carteira")]
        TarifaMensalBaixasEmBancosCorrespondentesNaCarteira = 53,

        [Description("Tarifa Mensal de Liquidações na Carteira")]
        TarifaMensalDeLiquidacoesNaCarteira = 54,

        [Description("Tarifa Mensal de Liquidações em Bancos Correspondentes na Carteira")]
        TarifaMensalDeLiquidacoesEmBancosCorrespondentesNaCarteira = 55,

        [Description("Custas de Irregularidade")]
        CustasDeIrregularidade = 56,

        [Description("Instrução Cancelada")]
        InstrucaoCancelada = 57,

        /// <summary>
        /// 58 has no member, so the values skip from 57 to 59.
        /// </summary>
        [Description("Baixa por Crédito em C/C através do SISPAG")]
        BaixaPorCreditoEmContaCorrenteAtravesDoSispag = 59,

        [Description("Entrada Rejeitada Carnê")]
        EntradaRejeitadaCarne = 60,

        [Description("Tarifa Emissão Aviso de Movimentação de Títulos")]
        TarifaEmissaoAvisoDeMovimentacaoDeTitulos = 61,

        [Description("Débito Mensal de Tarifa – Aviso de Movimentação de Títulos")]
        DebitoMensalDeTarifaAvisoDeMovimentacaoDeTitulos = 62,

        [Description("Título Sustado Judicialmente")]
        TituloSustadoJudicialmente = 63,

        [Description("Entrada Confirmada com Rateio de Crédito")]
        EntradaConfirmadaComRateioDeCredito = 64,

        [Description("Pagamento com cheque – aguardando compensação")]
        PagamentoComChequeAguardandoCompensacao = 65,

        /// <summary>
        /// 66, 67 and 68 have no member, so the values jump from 65 to 69.
        /// </summary>
        [Description("Cheque Devolvido")]
        ChequeDevolvido = 69,

        /// <summary>
        /// 70 is unused, so the list moves from 69 straight to 71.
        /// </summary>
        [Description("Entrada Registrada, aguardando avaliação")]
        EntradaRegistradaAguardandoAvaliacao = 71,

        [Description("Baixa por Crédito em C/C através do SISPAG sem Título Corresponde")]
        BaixaPorCreditoEmContaCorrenteAtravesDoSispagSemTituloCorrespondente = 72,

        [Description("Confirmação de Entrada na Cobrança Simples – Entrada Não Aceita na Cobrança Contratual")]
        ConfirmacaoDeEntradaNaCobrancaSimplesEntradaNaoAceitaNaCobrancaContratual = 73,

        [Description("Instrução de Negativação Expressa Rejeitada")]
        InstrucaoDeNegativacaoExpressaRejeitada = 74,

        [Description("Confirmação Recebimento Inst. de Entrada em Negativação Expressa")]
        ConfirmacaoDeRecebimentoDeInstrucaoDeEntradaEmNegativacaoExpressa = 75,

        [Description("Chegue Compensado")]
        ChequeCompensado = 76,

        [Description("Confirmação Recebimento Inst. de Exclusão de Entrada em Negativação Expressa")]
        ConfirmacaoDeRecebimentoDeInstrucaoDeExclusaoDeEntradaEmNegativacaoExpressa = 77,

        [Description("Confirmação Recebimento Inst. de Cancelamento de Negativação Expressa")]
        ConfirmacaoDeRecebimentoDeInstrucaoDeCancelamentoDeNegativacaoExpressa = 78,

        [Description("Negativação Expressa Informacional")]
        NegativacaoExpressaInformacional = 79,

        [Description("Confirmação de Entrada em Negativação Expressa – Tarifa\r\n")]
        ConfirmacaoDeEntradaEmNegativacaoExpressaTarifa = 80,

        /// <summary>
        /// 81 has no member, so the values skip from 80 to 82.
        /// </summary>
        [Description("Confirmação do Cancelamento da Negativação Expressa - Tarifa")]
        ConfirmacaoDoCancelamentoDeNegativacaoExpressaTarifa = 82,

        [Description("Confirmação de Exclusão de Entrada em Negativação Expressa por Ter Sido Liquidado - Tarifa")]
        ConfirmacaoDeExclusaoDeEntradaEmNegativacaoExpressaPorLiquidacaoTarifa = 83,

        /// <summary>
        /// 84 is unused, so the values move from 83 to 85.
        /// </summary>
        [Description("Tarifa por Boleto (Cobrança Ativa Eletrônica) ")]
        TarifaPorBoletoCobrancaAtivaEletronica = 85,

        [Description("Tarifa Email (Cobrança Ativa Eletrônica)")]
        TarifaEmailCobrancaAtivaEletronica = 86,

        [Description("Tarifa SMS (Cobrança Ativa Eletrônica)")]
        TarifaSmsCobrancaAtivaEletronica = 87,

        [Description("Tarifa Mensal por Boleto (Cobrança Ativa Eletrônica)")]
        TarifaMensalPorBoletoCobrancaAtivaEletronica = 88,

        [Description("Tarifa Mensal Email (Cobrança Ativa Eletrônica)")]
        TarifaMensalEmailCobrancaAtivaEletronica = 89,

        [Description("Tarifa Mensal SMS (Cobrança Ativa Eletrônica)")]
        TarifaMensalSmsCobrancaAtivaEletronica = 90,

        [Description("Tarifa Mensal de Exclusão de Entrada de Negativação Expressa")]
        TarifaMensalDeExclusaoDeEntradaDeNegativacaoExpressa = 91,

        [Description("Tarifa Mensal de Cancelamento de Negativação Expressa")]
        TarifaMensalDeCancelamentoDeNegativacaoExpressa = 92,

        [Description("Tarifa Mensal de Exclusão de Negativação Expressa por Liquidação")]
        TarifaMensalDeExclusaoDeNegativacaoExpressaPorLiquidacao = 93,

        /// <summary>
        /// From 94 up to 119 every value has a member with no gaps, so a range check over this
        /// stretch matches only defined codes.
        /// </summary>
        [Description("Alteração Do Seu Número")]
        AlteracaoDoSeuNumero = 94,

        [Description("Transferência da Carteira Simples para Cessão")]
        TransferenciaDaCarteiraSimplesParaCessao = 95,

        [Description("Baixa de Cessão por Descaracterização")]
        BaixaDeCessaoPorDescaracterizacao = 96,

        [Description("Baixa de Cessão por Pagamento")]
        BaixaDeCessaoPorPagamento = 97,

        [Description("Alteração do Valor Nominal do Boleto")]
        AlteracaoDoValorNominalDoBoleto = 98,

        [Description("Alteração do Valor Mínimo/ Percentual")]
        AlteracaoDoValorMinimo_Percentual = 99,

        /// <summary>
        /// Values from 100 upward have three decimal digits instead of one or two. The byte backing
        /// still holds them with room to spare.
        /// </summary>
        [Description("Alteração do Valor Máximo/ Percentual")]
        AlteracaoDoValorMaximo_Percentual = 100,

        [Description("Intenção de Pagamento")]
        IntencaoDePagamento = 101,

        [Description("Baixado via Arquivo")]
        BaixadoViaArquivo = 102,

        [Description("Baixado Conforme Instrução")]
        BaixadoConformeInstrucao = 103,

        [Description("Liquidação Após Baixa")]
        LiquidacaoAposBaixa = 104,

        [Description("Entrada Rejeitada por CEP Irregular")]
        EntradaRejeitadaPorCEPIrregular = 105,

        [Description("Rejeitado pelo Pagador")]
        RejeitadoPeloPagador = 106,

        [Description("Retirado de Cartório e Manutenção em Carteira (Em Ser)")]
        RetiradoDeCartorioComManutencaoEmCarteira = 107,

        [Description("Aceite do Pagador")]
        AceiteDoPagador = 108,

        [Description("Confirmação de Entrada em Negativação")]
        ConfirmacaoDeEntradaEmNegativacao = 109,

        [Description("Boleto Não Existe")]
        BoletoNaoExiste = 110,

        [Description("Transferência da Carteira Simples")]
        TransferenciaDaCarteiraSimples = 111,

        [Description("Liquidação por conta")]
        LiquidacaoPorConta = 112,

        [Description("Liquidação por saldo")]
        LiquidacaoPorSaldo = 113,

        [Description("Boleto em carteira")]
        BoletoEmCarteira = 114,

        [Description("Cancelar protesto de boleto protestado")]
        CancelarBoletoProtestado = 115,

        [Description("Reconhecido pelo Pagador")]
        ReconhecidoPeloPagador = 116,

        [Description("Não reconhecido pelo Pagador")]
        NaoReconhecidoPeloPagador = 117,

        [Description("Recusado pela CIP")]
        RecusadoPelaCIP = 118,

        /// <summary>
        /// 119 is the highest member, so any byte from 120 to 255 casts to an unnamed value.
        /// </summary>
        [Description("Boleto não aceita Instrução")]
        NaoPermiteInstrucao = 119,
    }
}
