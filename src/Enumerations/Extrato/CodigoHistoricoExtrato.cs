using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.Extrato
{
    /// <summary>
    /// Código do histórico dos extratos.
    /// </summary>
    /// <remarks>Baseado no Meio Magnético </remarks>
    public enum CodigoHistoricoExtrato : short
    {
        /// <summary>
        /// Caixa Pagamento
        /// </summary>
        [Description("Caixa Pagamento")]
        CaixaPagamento = 1,

        /// <summary>
        /// Cheque
        /// </summary>
        [Description("Cheque")]
        Cheque = 2,

        /// <summary>
        /// Saque Contra Recibo
        /// </summary>
        [Description("Saque Contra Recibo")]
        SaqueContraRecibo = 3,

        /// <summary>
        /// Saque Sem Cartão
        /// </summary>
        [Description("Saque Sem Cartão")]
        SaqueSemCartao = 4,

        /// <summary>
        /// Emissão De Cheque De Viagem
        /// </summary>
        [Description("Emissão De Cheque De Viagem")]
        EmissaoDeChequeDeViagem = 5,

        /// <summary>
        /// Cheque Visado
        /// </summary>
        [Description("Cheque Visado")]
        ChequeVisado = 6,

        /// <summary>
        /// Estorno De Recebimento
        /// </summary>
        [Description("Estorno De Recebimento")]
        EstornoDeRecebimento = 7,

        /// <summary>
        /// Emissão De Ordem De Pagamento
        /// </summary>
        [Description("Emissão De Ordem De Pagamento")]
        EmissaoDeOrdemDePagamento = 8,

        /// <summary>
        /// Tarifa De Emissão De DOC/TED
        /// </summary>
        [Description("Tarifa De Emissão De DOC/TED")]
        TarifaDeEmissaoDeDOCTED = 9,

        /// <summary>
        /// Tarifa Adicional DOC
        /// </summary>
        [Description("Tarifa Adicional DOC")]
        TarifaAdicionalDOC = 10,

        /// <summary>
        /// Tarifa de Transferência Entre Contas
        /// </summary>
        [Description("Tarifa de Transferência Entre Contas")]
        TarifadeTransferenciaEntreContas = 11,

        /// <summary>
        /// Depósito em Cheque Bloqueado
        /// </summary>
        [Description("Depósito em Cheque Bloqueado")]
        DepositoemChequeBloqueado = 12,

        /// <summary>
        /// Compra Nacional
        /// </summary>
        [Description("Compra Nacional")]
        CompraNacional = 13,

        /// <summary>
        /// Compra Internacional
        /// </summary>
        [Description("Compra Internacional")]
        CompraInternacional = 14,

        /// <summary>
        /// PIX Devolvido
        /// </summary>
        [Description("PIX Devolvido")]
        PIXDevolvido = 15,

        /// <summary>
        /// Tarifa de Protesto
        /// </summary>
        [Description("Tarifa de Protesto")]
        TarifadeProtesto = 16,

        /// <summary>
        /// Custas de Protesto
        /// </summary>
        [Description("Custas de Protesto")]
        CustasdeProtesto = 17,

        /// <summary>
        /// Tarifa de Sustação de Protesto
        /// </summary>
        [Description("Tarifa de Sustação de Protesto")]
        TarifadeSustacaodeProtesto = 18,

        /// <summary>
        /// Recebimento De Numerário
        /// </summary>
        [Description("Recebimento De Numerário")]
        RecebimentoDeNumerario = 19,

        /// <summary>
        /// Boleto liquidado por compensação
        /// </summary>
        [Description("Boleto liquidado por compensação")]
        Boletoliquidadoporcompensacao = 20,

        /// <summary>
        /// Boleto liquidado por PIX
        /// </summary>
        [Description("Boleto liquidado por PIX")]
        BoletoliquidadoporPIX = 21,

        /// <summary>
        /// Pagamento Secretaria da Fazenda
        /// </summary>
        [Description("Pagamento Secretaria da Fazenda")]
        PagamentoSecretariadaFazenda = 22,

        /// <summary>
        /// Custódia
        /// </summary>
        [Description("Custódia")]
        Custodia = 23,

        /// <summary>
        /// Pagamento De Empenho
        /// </summary>
        [Description("Pagamento De Empenho")]
        PagamentoDeEmpenho = 24,

        /// <summary>
        /// Liberação de Crédito
        /// </summary>
        [Description("Liberação de Crédito")]
        LiberacaodeCredito = 25,

        /// <summary>
        /// Débito de Juros
        /// </summary>
        [Description("Débito de Juros")]
        DebitodeJuros = 26,

        /// <summary>
        /// Débito de IOF
        /// </summary>
        [Description("Débito de IOF")]
        DebitodeIOF = 27,

        /// <summary>
        /// Pagamento Fatura Cartão Credito
        /// </summary>
        [Description("Pagamento Fatura Cartão Credito")]
        PagamentoFaturaCartaoCredito = 28,

        /// <summary>
        /// Aplicação RDC
        /// </summary>
        [Description("Aplicação RDC")]
        AplicacaoRDC = 29,

        /// <summary>
        /// Saque Com Cartão
        /// </summary>
        [Description("Saque Com Cartão")]
        SaqueComCartao = 30,

        /// <summary>
        /// Débito de Recarga Pré-Paga
        /// </summary>
        [Description("Débito de Recarga Pré-Paga")]
        DebitodeRecargaPrePaga = 31,

        /// <summary>
        /// Emissão Ordem Bancária
        /// </summary>
        [Description("Emissão Ordem Bancária")]
        EmissaoOrdemBancaria = 32,

        /// <summary>
        /// Cheque Tb
        /// </summary>
        [Description("Cheque Tb")]
        ChequeTb = 33,

        /// <summary>
        /// Débito de Título Compensado/ Efetivado
        /// </summary>
        [Description("Débito de Título Compensado/ Efetivado")]
        DebitodeTituloCompensadoEfetivado = 34,

        /// <summary>
        /// Devolução de Título Pago
        /// </summary>
        [Description("Devolução de Título Pago")]
        DevolucaodeTituloPago = 35,

        /// <summary>
        /// Pagamento DAS
        /// </summary>
        [Description("Pagamento DAS")]
        PagamentoDAS = 36,

        /// <summary>
        /// DARF - Documento de Arrecadação de Receitas Federais
        /// </summary>
        [Description("DARF - Documento de Arrecadação de Receitas Federais")]
        DARFDocumentodeArrecadacaodeReceitasFederais = 37,

        /// <summary>
        /// Título Protestado
        /// </summary>
        [Description("Título Protestado")]
        TituloProtestado = 38,

        /// <summary>
        /// Desconto de Títulos
        /// </summary>
        [Description("Desconto de Títulos")]
        DescontodeTitulos = 39,

        /// <summary>
        /// Saque
        /// </summary>
        [Description("Saque")]
        Saque = 40,

        /// <summary>
        /// Aplicação Poupança
        /// </summary>
        [Description("Aplicação Poupança")]
        AplicacaoPoupanca = 41,

        /// <summary>
        /// Prestação Leasing
        /// </summary>
        [Description("Prestação Leasing")]
        PrestacaoLeasing = 42,

        /// <summary>
        /// Tarifa Telecomunicação
        /// </summary>
        [Description("Tarifa Telecomunicação")]
        TarifaTelecomunicacao = 43,

        /// <summary>
        /// Tarifa Serviço Câmbio
        /// </summary>
        [Description("Tarifa Serviço Câmbio")]
        TarifaServicoCambio = 44,

        /// <summary>
        /// Tarifa Serviço Cobrança
        /// </summary>
        [Description("Tarifa Serviço Cobrança")]
        TarifaServicoCobranca = 45,

        /// <summary>
        /// Tarifa De Cadastro
        /// </summary>
        [Description("Tarifa De Cadastro")]
        TarifaDeCadastro = 46,

        /// <summary>
        /// Tarifa Comércio Exterior
        /// </summary>
        [Description("Tarifa Comércio Exterior")]
        TarifaComercioExterior = 47,

        /// <summary>
        /// Emissão De DOC D
        /// </summary>
        [Description("Emissão De DOC D")]
        EmissaoDeDOCD = 48,

        /// <summary>
        /// Saque Fácil - Cartão Pagamento
        /// </summary>
        [Description("Saque Fácil - Cartão Pagamento")]
        SaqueFacilCartaoPagamento = 49,

        /// <summary>
        /// Saque Caixa - Cartão Pagamento
        /// </summary>
        [Description("Saque Caixa - Cartão Pagamento")]
        SaqueCaixaCartaoPagamento = 50,

        /// <summary>
        /// Aplicação Em CDB/RDB
        /// </summary>
        [Description("Aplicação Em CDB/RDB")]
        AplicacaoEmCDBRDB = 51,

        /// <summary>
        /// TED
        /// </summary>
        [Description("TED")]
        TED = 52,

        /// <summary>
        /// Cheque Do Bacen
        /// </summary>
        [Description("Cheque Do Bacen")]
        ChequeDoBacen = 53,

        /// <summary>
        /// Tarifa De Sustação De Cheque
        /// </summary>
        [Description("Tarifa De Sustação De Cheque")]
        TarifaDeSustacaoDeCheque = 54,

        /// <summary>
        /// Pagamentos Diversos Autorizados
        /// </summary>
        [Description("Pagamentos Diversos Autorizados")]
        PagamentosDiversosAutorizados = 55,

        /// <summary>
        /// Tarifa Serviços Diversos
        /// </summary>
        [Description("Tarifa Serviços Diversos")]
        TarifaServicosDiversos = 56,

        /// <summary>
        /// Contribuição
        /// </summary>
        [Description("Contribuição")]
        Contribuicao = 57,

        /// <summary>
        /// Emissão De DOC
        /// </summary>
        [Description("Emissão De DOC")]
        EmissaoDeDOC = 58,

        /// <summary>
        /// Pagamento De Boleto
        /// </summary>
        [Description("Pagamento De Boleto")]
        PagamentoDeBoleto = 59,

        /// <summary>
        /// Despesas Cartoriais
        /// </summary>
        [Description("Despesas Cartoriais")]
        DespesasCartoriais = 60,

        /// <summary>
        /// Pagamento Tributos
        /// </summary>
        [Description("Pagamento Tributos")]
        PagamentoTributos = 61,

        /// <summary>
        /// Recebimento de Títulos de Cobrança
        /// </summary>
        [Description("Recebimento de Títulos de Cobrança")]
        RecebimentodeTitulosdeCobranca = 62,

        /// <summary>
        /// Compra De Ações Via DOC
        /// </summary>
        [Description("Compra De Ações Via DOC")]
        CompraDeAcoesViaDOC = 63,

        /// <summary>
        /// Despesas Diversas
        /// </summary>
        [Description("Despesas Diversas")]
        DespesasDiversas = 64,

        /// <summary>
        /// Pagamento de Títulos Diversos
        /// </summary>
        [Description("Pagamento de Títulos Diversos")]
        PagamentodeTitulosDiversos = 65,

        /// <summary>
        /// Transferência PIX
        /// </summary>
        [Description("Transferência PIX")]
        TransferenciaPIX = 66,

        /// <summary>
        /// Saque No Rural Rápido
        /// </summary>
        [Description("Saque No Rural Rápido")]
        SaqueNoRuralRapido = 67,

        /// <summary>
        /// Débito Tributos Res D1
        /// </summary>
        [Description("Débito Tributos Res D1")]
        DebitoTributosResD1 = 68,

        /// <summary>
        /// Vencimento operação compromissada
        /// </summary>
        [Description("Vencimento operação compromissada")]
        Vencimentooperacaocompromissada = 69,

        /// <summary>
        /// Tarifa Sobre Transação PIX
        /// </summary>
        [Description("Tarifa Sobre Transação PIX")]
        TarifaSobreTransacaoPIX = 70,

        /// <summary>
        /// Diferença De Caixa
        /// </summary>
        [Description("Diferença De Caixa")]
        DiferencaDeCaixa = 72,

        /// <summary>
        /// Transferência Arrecadação
        /// </summary>
        [Description("Transferência Arrecadação")]
        TransferenciaArrecadacao = 77,

        /// <summary>
        /// Pagamento Seguro
        /// </summary>
        [Description("Pagamento Seguro")]
        PagamentoSeguro = 81,

        /// <summary>
        /// Estorna Lançamento
        /// </summary>
        [Description("Estorna Lançamento")]
        EstornaLancamento = 88,

        /// <summary>
        /// Movimento De Caixa
        /// </summary>
        [Description("Movimento De Caixa")]
        MovimentoDeCaixa = 100,

        /// <summary>
        /// Diário
        /// </summary>
        [Description("Diário")]
        Diario = 101,

        /// <summary>
        /// Cheque Compensado
        /// </summary>
        [Description("Cheque Compensado")]
        ChequeCompensado = 102,

        /// <summary>
        /// Cheque Pago Em Outra Agência
        /// </summary>
        [Description("Cheque Pago Em Outra Agência")]
        ChequePagoEmOutraAgencia = 103,

        /// <summary>
        /// Cota Previdenciária
        /// </summary>
        [Description("Cota Previdenciária")]
        CotaPrevidenciaria = 104,

        /// <summary>
        /// Comunicação Remessa
        /// </summary>
        [Description("Comunicação Remessa")]
        ComunicacaoRemessa = 105,

        /// <summary>
        /// Pagamento Cheque Visado
        /// </summary>
        [Description("Pagamento Cheque Visado")]
        PagamentoChequeVisado = 106,

        /// <summary>
        /// Despesas De Comissão
        /// </summary>
        [Description("Despesas De Comissão")]
        DespesasDeComissao = 107,

        /// <summary>
        /// Estorno Acerto-Crédito
        /// </summary>
        [Description("Estorno Acerto-Crédito")]
        EstornoAcertoCredito = 110,

        /// <summary>
        /// Transferência Autorizada
        /// </summary>
        [Description("Transferência Autorizada")]
        TransferenciaAutorizada = 111,

        /// <summary>
        /// Débito Autorizado
        /// </summary>
        [Description("Débito Autorizado")]
        DebitoAutorizado = 112,

        /// <summary>
        /// Devolução Cheque Depositado
        /// </summary>
        [Description("Devolução Cheque Depositado")]
        DevolucaoChequeDepositado = 114,

        /// <summary>
        /// Aviso De Débito
        /// </summary>
        [Description("Aviso De Débito")]
        AvisoDeDebito = 115,

        /// <summary>
        /// Dividendos De Ações
        /// </summary>
        [Description("Dividendos De Ações")]
        DividendosDeAcoes = 116,

        /// <summary>
        /// Retenção
        /// </summary>
        [Description("Retenção")]
        Retencao = 117,

        /// <summary>
        /// Cobrança De I.O.F.
        /// </summary>
        [Description("Cobrança De I.O.F.")]
        CobrancaDeIOF = 118,

        /// <summary>
        /// Transferido Para Poupança
        /// </summary>
        [Description("Transferido Para Poupança")]
        TransferidoParaPoupanca = 120,

        /// <summary>
        /// Transporte De Saldo
        /// </summary>
        [Description("Transporte De Saldo")]
        TransporteDeSaldo = 121,

        /// <summary>
        /// Débito Bacen
        /// </summary>
        [Description("Débito Bacen")]
        DebitoBacen = 122,

        /// <summary>
        /// Cobrança De Juros
        /// </summary>
        [Description("Cobrança De Juros")]
        CobrancaDeJuros = 123,

        /// <summary>
        /// Débito Serviço Cobrança
        /// </summary>
        [Description("Débito Serviço Cobrança")]
        DebitoServicoCobranca = 124,

        /// <summary>
        /// Aplicação Open
        /// </summary>
        [Description("Aplicação Open")]
        AplicacaoOpen = 125,

        /// <summary>
        /// Mensalidade
        /// </summary>
        [Description("Mensalidade")]
        Mensalidade = 126,

        /// <summary>
        /// Tarifa De Fornecimento Cheque
        /// </summary>
        [Description("Tarifa De Fornecimento Cheque")]
        TarifaDeFornecimentoCheque = 127,

        /// <summary>
        /// Transferência Entre Cooperativa
        /// </summary>
        [Description("Transferência Entre Cooperativa")]
        TransferenciaEntreCooperativa = 128,

        /// <summary>
        /// Tarifa Depósito Identificado
        /// </summary>
        [Description("Tarifa Depósito Identificado")]
        TarifaDepositoIdentificado = 129,

        /// <summary>
        /// Anotação Provisória Débito
        /// </summary>
        [Description("Anotação Provisória Débito")]
        AnotacaoProvisoriaDebito = 130,

        /// <summary>
        /// Seguro
        /// </summary>
        [Description("Seguro")]
        Seguro = 133,

        /// <summary>
        /// Regularização Poupança Ouro
        /// </summary>
        [Description("Regularização Poupança Ouro")]
        RegularizacaoPoupancaOuro = 134,

        /// <summary>
        /// CPMF Liminar Cassada
        /// </summary>
        [Description("CPMF Liminar Cassada")]
        CPMFLiminarCassada = 135,

        /// <summary>
        /// Juros Sem Liminar Cassada CPMF
        /// </summary>
        [Description("Juros Sem Liminar Cassada CPMF")]
        JurosSemLiminarCassadaCPMF = 136,

        /// <summary>
        /// Multa Sem Liminar Cassada CPMF
        /// </summary>
        [Description("Multa Sem Liminar Cassada CPMF")]
        MultaSemLiminarCassadaCPMF = 137,

        /// <summary>
        /// CPMF Poupança Liminar Cassada
        /// </summary>
        [Description("CPMF Poupança Liminar Cassada")]
        CPMFPoupancaLiminarCassada = 139,

        /// <summary>
        /// Adiantamento
        /// </summary>
        [Description("Adiantamento")]
        Adiantamento = 140,

        /// <summary>
        /// Tarifa Saque Banco 24 Horas
        /// </summary>
        [Description("Tarifa Saque Banco 24 Horas")]
        TarifaSaqueBanco24Horas = 141,

        /// <summary>
        /// Tarifa De SMS
        /// </summary>
        [Description("Tarifa De SMS")]
        TarifaDeSMS = 142,

        /// <summary>
        /// Aluguel
        /// </summary>
        [Description("Aluguel")]
        Aluguel = 143,

        /// <summary>
        /// Transferência Enviada
        /// </summary>
        [Description("Transferência Enviada")]
        TransferenciaEnviada = 144,

        /// <summary>
        /// Aplicação Fundo Empresarial Di 60
        /// </summary>
        [Description("Aplicação Fundo Empresarial Di 60")]
        AplicacaoFundoEmpresarialDi60 = 145,

        /// <summary>
        /// Apropriação
        /// </summary>
        [Description("Apropriação")]
        Apropriacao = 146,

        /// <summary>
        /// Desp.Secex
        /// </summary>
        [Description("Desp.Secex")]
        DespSecex = 147,

        /// <summary>
        /// Baixa
        /// </summary>
        [Description("Baixa")]
        Baixa = 148,

        /// <summary>
        /// Bonificação
        /// </summary>
        [Description("Bonificação")]
        Bonificacao = 149,

        /// <summary>
        /// Furnas A Crédito
        /// </summary>
        [Description("Furnas A Crédito")]
        FurnasACredito = 150,

        /// <summary>
        /// Furnas-Pagamento De Pessoal
        /// </summary>
        [Description("Furnas-Pagamento De Pessoal")]
        FurnasPagamentoDePessoal = 151,

        /// <summary>
        /// Associação dos Servidores do Banco Central
        /// </summary>
        [Description("Associação dos Servidores do Banco Central")]
        AssociacaodosServidoresdoBancoCentral = 152,

        /// <summary>
        /// Cheque Bacen
        /// </summary>
        [Description("Cheque Bacen")]
        ChequeBacen = 153,

        /// <summary>
        /// Cobrança Externa
        /// </summary>
        [Description("Cobrança Externa")]
        CobrancaExterna = 154,

        /// <summary>
        /// Consignação
        /// </summary>
        [Description("Consignação")]
        Consignacao = 155,

        /// <summary>
        /// Câmbio
        /// </summary>
        [Description("Câmbio")]
        Cambio = 156,

        /// <summary>
        /// Cassi
        /// </summary>
        [Description("Cassi")]
        Cassi = 158,

        /// <summary>
        /// Cooperativa
        /// </summary>
        [Description("Cooperativa")]
        Cooperativa = 159,

        /// <summary>
        /// Borderô
        /// </summary>
        [Description("Borderô")]
        Bordero = 160,

        /// <summary>
        /// Furnas - Mn Eletrônica
        /// </summary>
        [Description("Furnas - Mn Eletrônica")]
        FurnasMnEletronica = 161,

        /// <summary>
        /// Tarifa De Custódia
        /// </summary>
        [Description("Tarifa De Custódia")]
        TarifaDeCustodia = 162,

        /// <summary>
        /// Acerto Sistema Cr
        /// </summary>
        [Description("Acerto Sistema Cr")]
        AcertoSistemaCr = 163,

        /// <summary>
        /// Despesas De Manutenção
        /// </summary>
        [Description("Despesas De Manutenção")]
        DespesasDeManutencao = 165,

        /// <summary>
        /// Indenização Sinistro
        /// </summary>
        [Description("Indenização Sinistro")]
        IndenizacaoSinistro = 167,

        /// <summary>
        /// Pagamento De Capitalização
        /// </summary>
        [Description("Pagamento De Capitalização")]
        PagamentoDeCapitalizacao = 168,

        /// <summary>
        /// Devolução
        /// </summary>
        [Description("Devolução")]
        Devolucao = 169,

        /// <summary>
        /// Taxa Compra E Venda De Ações
        /// </summary>
        [Description("Taxa Compra E Venda De Ações")]
        TaxaCompraEVendaDeAcoes = 171,

        /// <summary>
        /// Aplicação Ações Energia
        /// </summary>
        [Description("Aplicação Ações Energia")]
        AplicacaoAcoesEnergia = 173,

        /// <summary>
        /// Atualização
        /// </summary>
        [Description("Atualização")]
        Atualizacao = 174,

        /// <summary>
        /// Débito De Ações
        /// </summary>
        [Description("Débito De Ações")]
        DebitoDeAcoes = 175,

        /// <summary>
        /// Donativos
        /// </summary>
        [Description("Donativos")]
        Donativos = 176,

        /// <summary>
        /// Empréstimo
        /// </summary>
        [Description("Empréstimo")]
        Emprestimo = 177,

        /// <summary>
        /// Leilão/Balcão Eletrônico
        /// </summary>
        [Description("Leilão/Balcão Eletrônico")]
        LeilaoBalcaoEletronico = 178,

        /// <summary>
        /// Encargos
        /// </summary>
        [Description("Encargos")]
        Encargos = 179,

        /// <summary>
        /// Estorno De Crédito
        /// </summary>
        [Description("Estorno De Crédito")]
        EstornoDeCredito = 180,

        /// <summary>
        /// Tarifa De Saque Contra Recibo
        /// </summary>
        [Description("Tarifa De Saque Contra Recibo")]
        TarifaDeSaqueContraRecibo = 181,

        /// <summary>
        /// Aplicação
        /// </summary>
        [Description("Aplicação")]
        Aplicacao = 182,

        /// <summary>
        /// Saque Com Cartão No Exterior
        /// </summary>
        [Description("Saque Com Cartão No Exterior")]
        SaqueComCartaoNoExterior = 183,

        /// <summary>
        /// Est. Anotação Crédito
        /// </summary>
        [Description("Est. Anotação Crédito")]
        EstAnotacaoCredito = 184,

        /// <summary>
        /// Devolução Cheque Leilão
        /// </summary>
        [Description("Devolução Cheque Leilão")]
        DevolucaoChequeLeilao = 185,

        /// <summary>
        /// Imóveis
        /// </summary>
        [Description("Imóveis")]
        Imoveis = 186,

        /// <summary>
        /// Tarifa Saque Caixa Até R 1mil
        /// </summary>
        [Description("Tarifa Saque Caixa Até R 1mil")]
        TarifaSaqueCaixaAteR1mil = 187,

        /// <summary>
        /// Imposto De Renda
        /// </summary>
        [Description("Imposto De Renda")]
        ImpostoDeRenda = 188,

        /// <summary>
        /// Empréstimo CDC
        /// </summary>
        [Description("Empréstimo CDC")]
        EmprestimoCDC = 189,

        /// <summary>
        /// Pedágio
        /// </summary>
        [Description("Pedágio")]
        Pedagio = 190,

        /// <summary>
        /// Débito de Convênio
        /// </summary>
        [Description("Débito de Convênio")]
        DebitodeConvenio = 191,

        /// <summary>
        /// Débito Secex
        /// </summary>
        [Description("Débito Secex")]
        DebitoSecex = 193,

        /// <summary>
        /// Mensalidade Seguro Saúde
        /// </summary>
        [Description("Mensalidade Seguro Saúde")]
        MensalidadeSeguroSaude = 194,

        /// <summary>
        /// Débito Favor INSS
        /// </summary>
        [Description("Débito Favor INSS")]

        DebitoFavorINSS = 195,

        /// <summary>
        /// INSS Arrecadação
        /// </summary>
        [Description("INSS Arrecadação")]
        INSSArrecadacao = 196,

        /// <summary>
        /// Liberações
        /// </summary>
        [Description("Liberações")]
        Liberacoes = 197,

        /// <summary>
        /// Plano de Saúde
        /// </summary>
        [Description("Plano de Saúde")]
        PlanodeSaude = 198,

        /// <summary>
        /// Montreal Turismo
        /// </summary>
        [Description("Montreal Turismo")]
        MontrealTurismo = 199,

        /// <summary>
        /// DMR-Débito
        /// </summary>
        [Description("DMR-Débito")]
        DMRDebito = 200,

        /// <summary>
        /// Taxa Do Banco Central
        /// </summary>
        [Description("Taxa Do Banco Central")]
        TaxaDoBancoCentral = 202,

        /// <summary>
        /// Saque Agencia Exterior
        /// </summary>
        [Description("Saque Agencia Exterior")]
        SaqueAgenciaExterior = 203,

        /// <summary>
        /// Cielo - Cartões
        /// </summary>
        [Description("Cielo - Cartões")]
        CieloCartoes = 204,

        /// <summary>
        /// Tarifa Gerenciador Financeiro
        /// </summary>
        [Description("Tarifa Gerenciador Financeiro")]
        TarifaGerenciadorFinanceiro = 205,

        /// <summary>
        /// Passagens
        /// </summary>
        [Description("Passagens")]
        Passagens = 206,

        /// <summary>
        /// Pensão
        /// </summary>
        [Description("Pensão")]
        Pensao = 207,

        /// <summary>
        /// Transação Antecipada E Estornada
        /// </summary>
        [Description("Transação Antecipada E Estornada")]
        TransacaoAntecipadaEEstornada = 208,

        /// <summary>
        /// Prestação De Contas
        /// </summary>
        [Description("Prestação De Contas")]
        PrestacaoDeContas = 209,

        /// <summary>
        /// Proventos
        /// </summary>
        [Description("Proventos")]
        Proventos = 210,

        /// <summary>
        /// Provisão
        /// </summary>
        [Description("Provisão")]
        Provisao = 211,

        /// <summary>
        /// Un.Nac.Assist.Servidor
        /// </summary>
        [Description("Un.Nac.Assist.Servidor")]
        UnNacAssistServidor = 212,

        /// <summary>
        /// Encargos Transação Antecipada
        /// </summary>
        [Description("Encargos Transação Antecipada")]
        EncargosTransacaoAntecipada = 213,

        /// <summary>
        /// Tarifa Sobre Saque
        /// </summary>
        [Description("Tarifa Sobre Saque")]
        TarifaSobreSaque = 214,

        /// <summary>
        /// Comissão Sobre Saque
        /// </summary>
        [Description("Comissão Sobre Saque")]
        ComissaoSobreSaque = 215,

        /// <summary>
        /// Reserva
        /// </summary>
        [Description("Reserva")]
        Reserva = 217,

        /// <summary>
        /// Registro
        /// </summary>
        [Description("Registro")]
        Registro = 218,

        /// <summary>
        /// Saque C/ Liquidação Antecipada
        /// </summary>
        [Description("Saque C/ Liquidação Antecipada")]
        SaqueCLiquidacaoAntecipada = 219,

        /// <summary>
        /// Desativado
        /// </summary>
        [Description("Desativado")]
        Desativado = 220,

        /// <summary>
        /// Repasse
        /// </summary>
        [Description("Repasse")]
        Repasse = 221,

        /// <summary>
        /// Antecipação Crédito Ao Lojista
        /// </summary>
        [Description("Antecipação Crédito Ao Lojista")]
        AntecipacaoCreditoAoLojista = 224,

        /// <summary>
        /// Tarifa De Auto-Atendimento
        /// </summary>
        [Description("Tarifa De Auto-Atendimento")]
        TarifaDeAutoAtendimento = 225,

        /// <summary>
        /// Saldo Transferido
        /// </summary>
        [Description("Saldo Transferido")]
        SaldoTransferido = 226,

        /// <summary>
        /// Subscrição De Ações
        /// </summary>
        [Description("Subscrição De Ações")]
        SubscricaoDeAcoes = 227,

        /// <summary>
        /// Cartão De Crédito
        /// </summary>
        [Description("Cartão De Crédito")]
        CartaoDeCredito = 228,

        /// <summary>
        /// Transferência De Saldo
        /// </summary>
        [Description("Transferência De Saldo")]
        TransferenciaDeSaldo = 229,

        /// <summary>
        /// Juros Sem Liminar Cassada
        /// </summary>
        [Description("Juros Sem Liminar Cassada")]
        JurosSemLiminarCassada = 230,

        /// <summary>
        /// Tarifa De Manutenção De Conta
        /// </summary>
        [Description("Tarifa De Manutenção De Conta")]
        TarifaDeManutencaoDeConta = 231,

        /// <summary>
        /// Multa Sem Liminar Cassada
        /// </summary>
        [Description("Multa Sem Liminar Cassada")]
        MultaSemLiminarCassada = 232,

        /// <summary>
        /// Compra Com Cartão
        /// </summary>
        [Description("Compra Com Cartão")]
        CompraComCartao = 234,

        /// <summary>
        /// Custódia Petrobrás
        /// </summary>
        [Description("Custódia Petrobrás")]
        CustodiaPetrobras = 235,

        /// <summary>
        /// Férias Licença Prêmio
        /// </summary>
        [Description("Férias Licença Prêmio")]
        FeriasLicencaPremio = 236,

        /// <summary>
        /// Financiamento Poupança
        /// </summary>
        [Description("Financiamento Poupança")]
        FinanciamentoPoupanca = 237,

        /// <summary>
        /// Transferência Conta Centralizadora
        /// </summary>
        [Description("Transferência Conta Centralizadora")]
        TransferenciaContaCentralizadora = 238,

        /// <summary>
        /// Tarifa Adiantamento A Depositante
        /// </summary>
        [Description("Tarifa Adiantamento A Depositante")]
        TarifaAdiantamentoADepositante = 239,

        /// <summary>
        /// Débito Centralizado
        /// </summary>
        [Description("Débito Centralizado")]
        DebitoCentralizado = 241,

        /// <summary>
        /// Débito Prestação Leasing
        /// </summary>
        [Description("Débito Prestação Leasing")]
        DebitoPrestacaoLeasing = 242,

        /// <summary>
        /// Cheque Avulso Entre Agências
        /// </summary>
        [Description("Cheque Avulso Entre Agências")]
        ChequeAvulsoEntreAgencias = 243,

        /// <summary>
        /// Tarifa Remessa Talão Cheque
        /// </summary>
        [Description("Tarifa Remessa Talão Cheque")]
        TarifaRemessaTalaoCheque = 244,

        /// <summary>
        /// Taxa Confecção Cadastro
        /// </summary>
        [Description("Taxa Confecção Cadastro")]
        TaxaConfeccaoCadastro = 245,

        /// <summary>
        /// Associação Nacional dos Funcionários do Banco do Brasil
        /// </summary>
        [Description("Associação Nacional dos Funcionários do Banco do Brasil")]

        AssociacaoNacionaldosFuncionariosdoBancodoBrasil = 246,

        /// <summary>
        /// Associação de Pais, Amigos e Pessoas com Deficiência
        /// </summary>
        [Description("Associação de Pais, Amigos e Pessoas com Deficiência")]
        AssociacaodePaisAmigosePessoascomDeficiencia = 247,

        /// <summary>
        /// Estorno Resgate Automático
        /// </summary>
        [Description("Estorno Resgate Automático")]
        EstornoResgateAutomatico = 248,

        /// <summary>
        /// Folha De Pagamento
        /// </summary>
        [Description("Folha De Pagamento")]
        FolhaDePagamento = 250,

        /// <summary>
        /// Conversão P/ O Real
        /// </summary>
        [Description("Conversão P/ O Real")]
        ConversaoPOReal = 251,

        /// <summary>
        /// Débito CARIM
        /// </summary>
        [Description("Débito CARIM")]
        DebitoCARIM = 253,

        /// <summary>
        /// Proex
        /// </summary>
        [Description("Proex")]
        Proex = 254,

        /// <summary>
        /// Débito Benefício
        /// </summary>
        [Description("Débito Benefício")]
        DebitoBeneficio = 255,

        /// <summary>
        /// Tarifa De Convênio
        /// </summary>
        [Description("Tarifa De Convênio")]
        TarifaDeConvenio = 256,

        /// <summary>
        /// Débito Serviço Cambio
        /// </summary>
        [Description("Débito Serviço Cambio")]
        DebitoServicoCambio = 257,

        /// <summary>
        /// Prestação De Serviços
        /// </summary>
        [Description("Prestação De Serviços")]
        PrestacaoDeServicos = 258,

        /// <summary>
        /// Estorno Devolução CPMF
        /// </summary>
        [Description("Estorno Devolução CPMF")]
        EstornoDevolucaoCPMF = 259,

        /// <summary>
        /// Pagamento
        /// </summary>
        [Description("Pagamento")]
        Pagamento = 260,

        /// <summary>
        /// Tarifa De Cartão Magnético
        /// </summary>
        [Description("Tarifa De Cartão Magnético")]
        TarifaDeCartaoMagnetico = 261,

        /// <summary>
        /// Tarifa De Abertura De Crédito
        /// </summary>
        [Description("Tarifa De Abertura De Crédito")]
        TarifaDeAberturaDeCredito = 262,

        /// <summary>
        /// Tarifa De Extrato
        /// </summary>
        [Description("Tarifa De Extrato")]
        TarifaDeExtrato = 263,

        /// <summary>
        /// Juros Saldo Devedor
        /// </summary>
        [Description("Juros Saldo Devedor")]
        JurosSaldoDevedor = 264,

        /// <summary>
        /// IOF Sobre Saldo Devedor
        /// </summary>
        [Description("IOF Sobre Saldo Devedor")]
        IOFSobreSaldoDevedor = 265,

        /// <summary>
        /// Aplicação Em CDB
        /// </summary>
        [Description("Aplicação Em CDB")]
        AplicacaoEmCDB = 266,

        /// <summary>
        /// Assef Medi
        /// </summary>
        [Description("Assef Medi")]
        AssefMedi = 267,

        /// <summary>
        /// Assef Pat
        /// </summary>
        [Description("Assef Pat")]
        AssefPat = 268,

        /// <summary>
        /// Aplicação Automática de Curto Prazo
        /// </summary>
        [Description("Aplicação Automática de Curto Prazo")]
        AplicacaoAutomaticadeCurtoPrazo = 269,

        /// <summary>
        /// IOF
        /// </summary>
        [Description("IOF")]
        IOF = 270,

        /// <summary>
        /// Compra De Ações
        /// </summary>
        [Description("Compra De Ações")]
        CompraDeAcoes = 272,

        /// <summary>
        /// Aplicação Em CDB DI
        /// </summary>
        [Description("Aplicação Em CDB DI")]
        AplicacaoEmCDBDI = 273,

        /// <summary>
        /// Aplicação Em CDB/RDB - Cheque
        /// </summary>
        [Description("Aplicação Em CDB/RDB - Cheque")]
        AplicacaoEmCDBRDBCheque = 274,

        /// <summary>
        /// Tarifa De Devolução De Cheque
        /// </summary>
        [Description("Tarifa De Devolução De Cheque")]
        TarifaDeDevolucaoDeCheque = 275,

        /// <summary>
        /// Comp.Divida Cartão Crédito
        /// </summary>
        [Description("Comp.Divida Cartão Crédito")]
        CompDividaCartaoCredito = 276,

        /// <summary>
        /// Aquisição Governo Federal - Conab
        /// </summary>
        [Description("Aquisição Governo Federal - Conab")]
        AquisicaoGovernoFederalConab = 278,

        /// <summary>
        /// Vendor
        /// </summary>
        [Description("Vendor")]
        Vendor = 279,

        /// <summary>
        /// Amortização/Liquidação Seguradora
        /// </summary>
        [Description("Amortização/Liquidação Seguradora")]
        AmortizacaoLiquidacaoSeguradora = 281,

        /// <summary>
        /// Fundo de Pensão
        /// </summary>
        [Description("Fundo de Pensão")]
        FundodePensao = 282,

        /// <summary>
        /// Debito Bloqueto Judicial
        /// </summary>
        [Description("Debito Bloqueto Judicial")]
        DebitoBloquetoJudicial = 284,

        /// <summary>
        /// Acerto Entre Contas
        /// </summary>
        [Description("Acerto Entre Contas")]
        AcertoEntreContas = 285,

        /// <summary>
        /// Rateio IPVA Entre Muni
        /// </summary>
        [Description("Rateio IPVA Entre Muni")]
        RateioIPVAEntreMuni = 286,

        /// <summary>
        /// PASEP Folha de Pagamento
        /// </summary>
        [Description("PASEP Folha de Pagamento")]
        PASEPFolhadePagamento = 287,

        /// <summary>
        /// Aplicação CBI
        /// </summary>
        [Description("Aplicação CBI")]
        AplicacaoCBI = 288,

        /// <summary>
        /// Aplicação Curto Prazo
        /// </summary>
        [Description("Aplicação Curto Prazo")]
        AplicacaoCurtoPrazo = 289,

        /// <summary>
        /// Aplicação Em Fundo De Ações
        /// </summary>
        [Description("Aplicação Em Fundo De Ações")]
        AplicacaoEmFundoDeAcoes = 290,

        /// <summary>
        /// Aplicação Em Fundo
        /// </summary>
        [Description("Aplicação Em Fundo")]
        AplicacaoEmFundo = 291,

        /// <summary>
        /// Lançamento de Valores Imobiliários
        /// </summary>
        [Description("Lançamento de Valores Imobiliários")]
        LancamentodeValoresImobiliarios = 292,

        /// <summary>
        /// Fornecimento Combustível
        /// </summary>
        [Description("Fornecimento Combustível")]
        FornecimentoCombustivel = 293,

        /// <summary>
        /// Contribuição Justiça do Trabalho
        /// </summary>
        [Description("Contribuição Justiça do Trabalho")]
        ContribuicaoJusticadoTrabalho = 294,

        /// <summary>
        /// Estorno Seguro Inflação
        /// </summary>
        [Description("Estorno Seguro Inflação")]
        EstornoSeguroInflacao = 295,

        /// <summary>
        /// Estorno De Juros
        /// </summary>
        [Description("Estorno De Juros")]
        EstornoDeJuros = 296,

        /// <summary>
        /// Compra de Título Financeiro
        /// </summary>
        [Description("Compra de Título Financeiro")]
        CompradeTituloFinanceiro = 297,

        /// <summary>
        /// Devolução Conab
        /// </summary>
        [Description("Devolução Conab")]
        DevolucaoConab = 298,

        /// <summary>
        /// Dl Compra
        /// </summary>
        [Description("Dl Compra")]
        DlCompra = 299,

        /// <summary>
        /// Cheque Compensação Nacional
        /// </summary>
        [Description("Cheque Compensação Nacional")]
        ChequeCompensacaoNacional = 300,

        /// <summary>
        /// Pagamento Divida Governo
        /// </summary>
        [Description("Pagamento Divida Governo")]
        PagamentoDividaGoverno = 301,

        /// <summary>
        /// Compra-Web
        /// </summary>
        [Description("Compra-Web")]
        CompraWeb = 302,

        /// <summary>
        /// Pagamento Via Auto-Atendimento
        /// </summary>
        [Description("Pagamento Via Auto-Atendimento")]
        PagamentoViaAutoAtendimento = 303,

        /// <summary>
        /// Operações BMF
        /// </summary>
        [Description("Operações BMF")]
        OperacoesBMF = 304,

        /// <summary>
        /// Aplicação Principal Garantido
        /// </summary>
        [Description("Aplicação Principal Garantido")]
        AplicacaoPrincipalGarantido = 305,

        /// <summary>
        /// Pagamento CPR
        /// </summary>
        [Description("Pagamento CPR")]
        PagamentoCPR = 306,

        /// <summary>
        /// Assinatura de Jornal
        /// </summary>
        [Description("Assinatura de Jornal")]
        AssinaturadeJornal = 308,

        /// <summary>
        /// Transferência de Compensação Com D+1
        /// </summary>
        [Description("Transferência de Compensação Com D+1")]
        TransferenciadeCompensacaoComD1 = 309,

        /// <summary>
        /// Tarifa De DOC Ou TED
        /// </summary>
        [Description("Tarifa De DOC Ou TED")]
        TarifaDeDOCOuTED = 310,

        /// <summary>
        /// Tarifa Renovação Limite Crédito
        /// </summary>
        [Description("Tarifa Renovação Limite Crédito")]
        TarifaRenovacaoLimiteCredito = 311,

        /// <summary>
        /// Cheque Pré-Datado
        /// </summary>
        [Description("Cheque Pré-Datado")]
        ChequePreDatado = 312,

        /// <summary>
        /// Saldo Devedor Transferência
        /// </summary>
        [Description("Saldo Devedor Transferência")]
        SaldoDevedorTransferencia = 313,

        /// <summary>
        /// Diferencial De Swap
        /// </summary>
        [Description("Diferencial De Swap")]
        DiferencialDeSwap = 314,

        /// <summary>
        /// Governo PE Transferência ICMS
        /// </summary>
        [Description("Governo PE Transferência ICMS")]
        GovernoPETransferenciaICMS = 315,

        /// <summary>
        /// Governo PE Transferência IPVA
        /// </summary>
        [Description("Governo PE Transferência IPVA")]
        GovernoPETransferenciaIPVA = 316,

        /// <summary>
        /// Governo PE Transferência GNR
        /// </summary>
        [Description("Governo PE Transferência GNR")]
        GovernoPETransferenciaGNR = 317,

        /// <summary>
        /// Governo PE Transferência BTP
        /// </summary>
        [Description("Governo PE Transferência BTP")]
        GovernoPETransferenciaBTP = 318,

        /// <summary>
        /// Aplicação Fundo Private
        /// </summary>
        [Description("Aplicação Fundo Private")]
        AplicacaoFundoPrivate = 319,

        /// <summary>
        /// CPMF
        /// </summary>
        [Description("CPMF")]
        CPMF = 320,

        /// <summary>
        /// The Cash
        /// </summary>
        [Description("The Cash")]
        TheCash = 321,

        /// <summary>
        /// Bompreço
        /// </summary>
        [Description("Bompreço")]
        Bompreco = 322,

        /// <summary>
        /// Mercadorama
        /// </summary>
        [Description("Mercadorama")]
        Mercadorama = 323,

        /// <summary>
        /// Banco 24 Horas
        /// </summary>
        [Description("Banco 24 Horas")]
        Banco24Horas = 324,

        /// <summary>
        /// Pagamento Com Cartão
        /// </summary>
        [Description("Pagamento Com Cartão")]
        PagamentoComCartao = 325,

        /// <summary>
        /// Cheque Eletrônica Tecban
        /// </summary>
        [Description("Cheque Eletrônica Tecban")]
        ChequeEletronicaTecban = 326,

        /// <summary>
        /// Tarifa Tef Tecban
        /// </summary>
        [Description("Tarifa Tef Tecban")]
        TarifaTefTecban = 327,

        /// <summary>
        /// Pagamento Cartão Crédito
        /// </summary>
        [Description("Pagamento Cartão Crédito")]
        PagamentoCartaoCredito = 328,

        /// <summary>
        /// Autocaixa
        /// </summary>
        [Description("Autocaixa")]
        Autocaixa = 329,

        /// <summary>
        /// Hipermidia-Tecban
        /// </summary>
        [Description("Hipermidia-Tecban")]
        HipermidiaTecban = 332,

        /// <summary>
        /// Aluguel De P.O.S. Tecban
        /// </summary>
        [Description("Aluguel De P.O.S. Tecban")]
        AluguelDePOSTecban = 333,

        /// <summary>
        /// Sendas
        /// </summary>
        [Description("Sendas")]
        Sendas = 334,

        /// <summary>
        /// Aplicação Em Fiex
        /// </summary>
        [Description("Aplicação Em Fiex")]
        AplicacaoEmFiex = 335,

        /// <summary>
        /// Valetik
        /// </summary>
        [Description("Valetik")]
        Valetik = 336,

        /// <summary>
        /// Taxa De Avaliação
        /// </summary>
        [Description("Taxa De Avaliação")]
        TaxaDeAvaliacao = 337,

        /// <summary>
        /// Desp. Finame - Sist.Cf
        /// </summary>
        [Description("Desp. Finame - Sist.Cf")]
        DespFinameSistCf = 338,

        /// <summary>
        /// Export Notes - Deref
        /// </summary>
        [Description("Export Notes - Deref")]
        ExportNotesDeref = 339,

        /// <summary>
        /// Bolsa Auxílio
        /// </summary>
        [Description("Bolsa Auxílio")]
        BolsaAuxilio = 340,

        /// <summary>
        /// Auxílio Creche
        /// </summary>
        [Description("Auxílio Creche")]
        AuxilioCreche = 341,

        /// <summary>
        /// Importação Siscomex
        /// </summary>
        [Description("Importação Siscomex")]
        ImportacaoSiscomex = 342,

        /// <summary>
        /// Dc0 - Internet
        /// </summary>
        [Description("Dc0 - Internet")]
        Dc0Internet = 343,

        /// <summary>
        /// Tarifa Sem Saque Rede Branca
        /// </summary>
        [Description("Tarifa Sem Saque Rede Branca")]
        TarifaSemSaqueRedeBranca = 344,

        /// <summary>
        /// Aplicação Em Fix
        /// </summary>
        [Description("Aplicação Em Fix")]
        AplicacaoEmFix = 345,

        /// <summary>
        /// Aplicação Em Renda Fixa Di
        /// </summary>
        [Description("Aplicação Em Renda Fixa Di")]
        AplicacaoEmRendaFixaDi = 346,

        /// <summary>
        /// Aplicação Fundos Extramercado
        /// </summary>
        [Description("Aplicação Fundos Extramercado")]
        AplicacaoFundosExtramercado = 347,

        /// <summary>
        /// Aplicação Aplicação Curto Prazo
        /// </summary>
        [Description("Aplicação Aplicação Curto Prazo")]
        AplicacaoAplicacaoCurtoPrazo = 348,

        /// <summary>
        /// Ações Índice
        /// </summary>
        [Description("Ações Índice")]
        AcoesIndice = 349,

        /// <summary>
        /// Cota Daf-Debito
        /// </summary>
        [Description("Cota Daf-Debito")]
        CotaDafDebito = 350,

        /// <summary>
        /// Rendimentos
        /// </summary>
        [Description("Rendimentos")]
        Rendimentos = 351,

        /// <summary>
        /// Débito Sistema CDA-BSB
        /// </summary>
        [Description("Débito Sistema CDA-BSB")]
        DebitoSistemaCDABSB = 352,

        /// <summary>
        /// Tarifa Sobre Ações
        /// </summary>
        [Description("Tarifa Sobre Ações")]
        TarifaSobreAcoes = 353,

        /// <summary>
        /// Tarifa Adicional DOC R 5mil
        /// </summary>
        [Description("Tarifa Adicional DOC R 5mil")]
        TarifaAdicionalDOCR5mil = 359,

        /// <summary>
        /// OC/OP E Dr
        /// </summary>
        [Description("OC/OP E Dr")]
        OCOPEDr = 360,

        /// <summary>
        /// Pagamento Conta Água
        /// </summary>
        [Description("Pagamento Conta Água")]
        PagamentoContaAgua = 361,

        /// <summary>
        /// Pagamento Conta Luz
        /// </summary>
        [Description("Pagamento Conta Luz")]
        PagamentoContaLuz = 362,

        /// <summary>
        /// Pagamento Conta Telefone
        /// </summary>
        [Description("Pagamento Conta Telefone")]
        PagamentoContaTelefone = 363,

        /// <summary>
        /// Pagamento Consórcio
        /// </summary>
        [Description("Pagamento Consórcio")]
        PagamentoConsorcio = 364,

        /// <summary>
        /// Jornal Ou Revistas
        /// </summary>
        [Description("Jornal Ou Revistas")]
        JornalOuRevistas = 365,

        /// <summary>
        /// Condomínio
        /// </summary>
        [Description("Condomínio")]
        Condominio = 366,

        /// <summary>
        /// Sindicato
        /// </summary>
        [Description("Sindicato")]
        Sindicato = 367,

        /// <summary>
        /// Bancorbrás
        /// </summary>
        [Description("Bancorbrás")]
        Bancorbras = 368,

        /// <summary>
        /// Turismo
        /// </summary>
        [Description("Turismo")]
        Turismo = 369,

        /// <summary>
        /// Cooperforte
        /// </summary>
        [Description("Cooperforte")]
        Cooperforte = 370,

        /// <summary>
        /// Satélite Seguros
        /// </summary>
        [Description("Satélite Seguros")]
        SateliteSeguros = 371,

        /// <summary>
        /// Escola
        /// </summary>
        [Description("Escola")]
        Escola = 372,

        /// <summary>
        /// Mensalidade Clube
        /// </summary>
        [Description("Mensalidade Clube")]
        MensalidadeClube = 374,

        /// <summary>
        /// Impostos
        /// </summary>
        [Description("Impostos")]
        Impostos = 375,

        /// <summary>
        /// Unimed
        /// </summary>
        [Description("Unimed")]
        Unimed = 376,

        /// <summary>
        /// Pagamento Premio Seguro
        /// </summary>
        [Description("Pagamento Premio Seguro")]
        PagamentoPremioSeguro = 377,

        /// <summary>
        /// Pagamento Conta Gás
        /// </summary>
        [Description("Pagamento Conta Gás")]
        PagamentoContaGas = 378,

        /// <summary>
        /// Unafisco
        /// </summary>
        [Description("Unafisco")]
        Unafisco = 379,

        /// <summary>
        /// Tv Por Assinatura
        /// </summary>
        [Description("Tv Por Assinatura")]
        TvPorAssinatura = 380,

        /// <summary>
        /// Remuneração Sobre Ações
        /// </summary>
        [Description("Remuneração Sobre Ações")]
        RemuneracaoSobreAcoes = 381,

        /// <summary>
        /// Debito De Carnê
        /// </summary>
        [Description("Debito De Carnê")]
        DebitoDeCarne = 382,

        /// <summary>
        /// Agendamento Debito DAR
        /// </summary>
        [Description("Agendamento Debito DAR")]
        AgendamentoDebitoDAR = 383,

        /// <summary>
        /// Agendamento Debito GRP
        /// </summary>
        [Description("Agendamento Debito GRP")]
        AgendamentoDebitoGRP = 384,

        /// <summary>
        /// Agendamento Debito GRC
        /// </summary>
        [Description("Agendamento Debito GRC")]
        AgendamentoDebitoGRC = 385,

        /// <summary>
        /// Agendamento Debito ICMS-S
        /// </summary>
        [Description("Agendamento Debito ICMS-S")]
        AgendamentoDebitoICMSS = 386,

        /// <summary>
        /// Concurso
        /// </summary>
        [Description("Concurso")]
        Concurso = 387,

        /// <summary>
        /// Aplicação Aplicação Plus
        /// </summary>
        [Description("Aplicação Aplicação Plus")]
        AplicacaoAplicacaoPlus = 388,

        /// <summary>
        /// Fundo Estorno
        /// </summary>
        [Description("Fundo Estorno")]
        FundoEstorno = 389,

        /// <summary>
        /// Aplicação Em Multicarteira
        /// </summary>
        [Description("Aplicação Em Multicarteira")]
        AplicacaoEmMulticarteira = 390,

        /// <summary>
        /// Aplicação Fundo Moderado
        /// </summary>
        [Description("Aplicação Fundo Moderado")]
        AplicacaoFundoModerado = 391,

        /// <summary>
        /// Tarifa Adicional Cheque
        /// </summary>
        [Description("Tarifa Adicional Cheque")]
        TarifaAdicionalCheque = 392,

        /// <summary>
        /// Aplicação Em Fapi
        /// </summary>
        [Description("Aplicação Em Fapi")]
        AplicacaoEmFapi = 394,

        /// <summary>
        /// Aplicação Automática
        /// </summary>
        [Description("Aplicação Automática")]
        AplicacaoAutomatica = 395,

        /// <summary>
        /// Plus Cp Aplicação
        /// </summary>
        [Description("Plus Cp Aplicação")]
        PlusCpAplicacao = 396,

        /// <summary>
        /// Aplicação Em CDB Pré
        /// </summary>
        [Description("Aplicação Em CDB Pré")]
        AplicacaoEmCDBPre = 398,

        /// <summary>
        /// Aplicação Em Aplicação Pós
        /// </summary>
        [Description("Aplicação Em Aplicação Pós")]
        AplicacaoEmAplicacaoPos = 399,

        /// <summary>
        /// Transferência Beron
        /// </summary>
        [Description("Transferência Beron")]
        TransferenciaBeron = 400,

        /// <summary>
        /// Aplicação Pub
        /// </summary>
        [Description("Aplicação Pub")]
        AplicacaoPub = 401,

        /// <summary>
        /// Aplicação Cor
        /// </summary>
        [Description("Aplicação Cor")]
        AplicacaoCor = 402,

        /// <summary>
        /// Aplicação Fundos Exclusivos
        /// </summary>
        [Description("Aplicação Fundos Exclusivos")]
        AplicacaoFundosExclusivos = 403,

        /// <summary>
        /// Débito Programado Abril S.A.
        /// </summary>
        [Description("Débito Programado Abril S.A.")]
        DebitoProgramadoAbrilSA = 404,

        /// <summary>
        /// Tarifa Centralização De Saldo
        /// </summary>
        [Description("Tarifa Centralização De Saldo")]
        TarifaCentralizacaoDeSaldo = 405,

        /// <summary>
        /// Convênio Leasing
        /// </summary>
        [Description("Convênio Leasing")]
        ConvenioLeasing = 406,

        /// <summary>
        /// Debito Previdência
        /// </summary>
        [Description("Debito Previdência")]
        DebitoPrevidencia = 407,

        /// <summary>
        /// Cheque Descontado
        /// </summary>
        [Description("Cheque Descontado")]
        ChequeDescontado = 408,

        /// <summary>
        /// Contribuição Afesp
        /// </summary>
        [Description("Contribuição Afesp")]
        ContribuicaoAfesp = 409,

        /// <summary>
        /// Desbloqueio De Depósito
        /// </summary>
        [Description("Desbloqueio De Depósito")]
        DesbloqueioDeDeposito = 410,

        /// <summary>
        /// Estorno Depósito
        /// </summary>
        [Description("Estorno Depósito")]
        EstornoDeposito = 411,

        /// <summary>
        /// Estorno Depósito Bloqueado
        /// </summary>
        [Description("Estorno Depósito Bloqueado")]
        EstornoDepositoBloqueado = 420,

        /// <summary>
        /// Est. Bloqueio Liberado
        /// </summary>
        [Description("Est. Bloqueio Liberado")]
        EstBloqueioLiberado = 421,

        /// <summary>
        /// Debito Geap
        /// </summary>
        [Description("Debito Geap")]
        DebitoGeap = 422,

        /// <summary>
        /// Aplicação Em Fix Di 60 CPMF
        /// </summary>
        [Description("Aplicação Em Fix Di 60 CPMF")]
        AplicacaoEmFixDi60CPMF = 423,

        /// <summary>
        /// Clube De Compras 0800
        /// </summary>
        [Description("Clube De Compras 0800")]
        ClubeDeCompras0800 = 424,

        /// <summary>
        /// Aplicação Fix CPMF Diário
        /// </summary>
        [Description("Aplicação Fix CPMF Diário")]
        AplicacaoFixCPMFDiario = 425,

        /// <summary>
        /// Tarifa Giro Rápido
        /// </summary>
        [Description("Tarifa Giro Rápido")]
        TarifaGiroRapido = 426,

        /// <summary>
        /// Fix Di 30
        /// </summary>
        [Description("Fix Di 30")]
        FixDi30 = 427,

        /// <summary>
        /// Financiamento Veículo
        /// </summary>
        [Description("Financiamento Veículo")]
        FinanciamentoVeiculo = 428,

        /// <summary>
        /// Tarifa de Processamento De Cheque
        /// </summary>
        [Description("Tarifa de Processamento De Cheque")]
        TarifadeProcessamentoDeCheque = 429,

        /// <summary>
        /// Tarifa Processamento Depósito
        /// </summary>
        [Description("Tarifa Processamento Depósito")]
        TarifaProcessamentoDeposito = 431,

        /// <summary>
        /// Tarifa Saque Em autoatendimento
        /// </summary>
        [Description("Tarifa Saque Em autoatendimento")]
        TarifaSaqueEmautoatendimento = 432,

        /// <summary>
        /// Debito Limite Extra Cartão Credito
        /// </summary>
        [Description("Debito Limite Extra Cartão Credito")]
        DebitoLimiteExtraCartaoCredito = 433,

        /// <summary>
        /// Ajuda Alimentação
        /// </summary>
        [Description("Ajuda Alimentação")]
        AjudaAlimentacao = 434,

        /// <summary>
        /// Tarifa De Pacote De Serviços
        /// </summary>
        [Description("Tarifa De Pacote De Serviços")]
        TarifaDePacoteDeServicos = 435,

        /// <summary>
        /// Telefone Pré-Pago
        /// </summary>
        [Description("Telefone Pré-Pago")]
        TelefonePrePago = 436,

        /// <summary>
        /// Cancelamento De Convênio
        /// </summary>
        [Description("Cancelamento De Convênio")]
        CancelamentoDeConvenio = 437,

        /// <summary>
        /// Sindfisco-Df
        /// </summary>
        [Description("Sindfisco-Df")]
        SindfiscoDf = 439,

        /// <summary>
        /// Resgate de Ações Telebrasil
        /// </summary>
        [Description("Resgate de Ações Telebrasil")]
        ResgatedeAcoesTelebrasil = 440,

        /// <summary>
        /// Estorno Da PLR
        /// </summary>
        [Description("Estorno Da PLR")]
        EstornoDaPLR = 441,

        /// <summary>
        /// Tarifa Extrato Unificado
        /// </summary>
        [Description("Tarifa Extrato Unificado")]
        TarifaExtratoUnificado = 442,

        /// <summary>
        /// Contr.Ass.Tecn.Tes.Nac
        /// </summary>
        [Description("Contr.Ass.Tecn.Tes.Nac")]
        ContrAssTecnTesNac = 443,

        /// <summary>
        /// Parcelamento Div. INSS
        /// </summary>
        [Description("Parcelamento Div. INSS")]
        ParcelamentoDivINSS = 444,

        /// <summary>
        /// PIX Enviado
        /// </summary>
        [Description("PIX Enviado")]
        PIXEnviado = 445,

        /// <summary>
        /// Aplicação Fundo-Dolar
        /// </summary>
        [Description("Aplicação Fundo-Dolar")]
        AplicacaoFundoDolar = 447,

        /// <summary>
        /// Aplicação Fundo Milenio
        /// </summary>
        [Description("Aplicação Fundo Milenio")]
        AplicacaoFundoMilenio = 448,

        /// <summary>
        /// Saque Carteira Eletrônica
        /// </summary>
        [Description("Saque Carteira Eletrônica")]
        SaqueCarteiraEletronica = 449,

        /// <summary>
        /// Orban Flux
        /// </summary>
        [Description("Orban Flux")]
        OrbanFlux = 451,

        /// <summary>
        /// Cheque Pago
        /// </summary>
        [Description("Cheque Pago")]
        ChequePago = 452,

        /// <summary>
        /// Cheque Devolvido
        /// </summary>
        [Description("Cheque Devolvido")]
        ChequeDevolvido = 453,

        /// <summary>
        /// Pagamento Cheque
        /// </summary>
        [Description("Pagamento Cheque")]
        PagamentoCheque = 457,

        /// <summary>
        /// ChequeCom.Rem.CPMF0
        /// </summary>
        [Description("ChequeCom.Rem.CPMF0")]
        ChequeComRemCPMF0 = 459,

        /// <summary>
        /// Pagamento Eletrônico Boleto
        /// </summary>
        [Description("Pagamento Eletrônico Boleto")]
        PagamentoEletronicoBoleto = 461,

        /// <summary>
        /// Apl Fundo Ações Coelba
        /// </summary>
        [Description("Apl Fundo Ações Coelba")]
        AplFundoAcoesCoelba = 462,

        /// <summary>
        /// Estorno Transferência P/Cobr
        /// </summary>
        [Description("Estorno Transferência P/Cobr")]
        EstornoTransferenciaPCobr = 463,

        /// <summary>
        /// Brasilprev
        /// </summary>
        [Description("Brasilprev")]
        Brasilprev = 465,

        /// <summary>
        /// Aplicação Em Fundo Fix Di 60
        /// </summary>
        [Description("Aplicação Em Fundo Fix Di 60")]
        AplicacaoEmFundoFixDi60 = 466,

        /// <summary>
        /// Amortização/Liquidação. Rural Rapid
        /// </summary>
        [Description("Amortização/Liquidação. Rural Rapid")]
        AmortizacaoLiquidacaoRuralRapid = 467,

        /// <summary>
        /// Drivers Card
        /// </summary>
        [Description("Drivers Card")]
        DriversCard = 468,

        /// <summary>
        /// Aplicação Fundos Privativos
        /// </summary>
        [Description("Aplicação Fundos Privativos")]
        AplicacaoFundosPrivativos = 469,

        /// <summary>
        /// Aplicação-Fix 30
        /// </summary>
        [Description("Aplicação-Fix 30")]
        AplicacaoFix30 = 471,

        /// <summary>
        /// Estorno Commodities
        /// </summary>
        [Description("Estorno Commodities")]
        EstornoCommodities = 472,

        /// <summary>
        /// Renda Fixa - Estorno
        /// </summary>
        [Description("Renda Fixa - Estorno")]
        RendaFixaEstorno = 473,

        /// <summary>
        /// Aplicação Em Poupança
        /// </summary>
        [Description("Aplicação Em Poupança")]
        AplicacaoEmPoupanca = 475,

        /// <summary>
        /// Tributos Estaduais
        /// </summary>
        [Description("Tributos Estaduais")]
        TributosEstaduais = 476,

        /// <summary>
        /// Aplicação Empresarial
        /// </summary>
        [Description("Aplicação Empresarial")]
        AplicacaoEmpresarial = 477,

        /// <summary>
        /// Aplicação Em Premium
        /// </summary>
        [Description("Aplicação Em Premium")]
        AplicacaoEmPremium = 479,

        /// <summary>
        /// Proagro Cooperativas
        /// </summary>
        [Description("Proagro Cooperativas")]
        ProagroCooperativas = 481,

        /// <summary>
        /// Depósito Em Reaplicação
        /// </summary>
        [Description("Depósito Em Reaplicação")]
        DepositoEmReaplicacao = 482,

        /// <summary>
        /// Aplicação Em Cambial
        /// </summary>
        [Description("Aplicação Em Cambial")]
        AplicacaoEmCambial = 483,

        /// <summary>
        /// Ações Master
        /// </summary>
        [Description("Ações Master")]
        AcoesMaster = 484,

        /// <summary>
        /// Regularização de Recolhimento Indevido
        /// </summary>
        [Description("Regularização de Recolhimento Indevido")]
        RegularizacaodeRecolhimentoIndevido = 485,

        /// <summary>
        /// Debito Por Ordem Núcleo
        /// </summary>
        [Description("Debito Por Ordem Núcleo")]
        DebitoPorOrdemNucleo = 486,

        /// <summary>
        /// Aplicação Fundo Ações
        /// </summary>
        [Description("Aplicação Fundo Ações")]
        AplicacaoFundoAcoes = 487,

        /// <summary>
        /// Estorno
        /// </summary>
        [Description("Estorno")]
        Estorno = 488,

        /// <summary>
        /// Débito Automático
        /// </summary>
        [Description("Débito Automático")]
        DebitoAutomatico = 489,

        /// <summary>
        /// Pagamento Fornecedor
        /// </summary>
        [Description("Pagamento Fornecedor")]
        PagamentoFornecedor = 490,

        /// <summary>
        /// Aplicação - Commodities
        /// </summary>
        [Description("Aplicação - Commodities")]
        AplicacaoCommodities = 491,

        /// <summary>
        /// Aquisição Conta
        /// </summary>
        [Description("Aquisição Conta")]
        AquisicaoConta = 492,

        /// <summary>
        /// Debito Grupo Afinidade
        /// </summary>
        [Description("Debito Grupo Afinidade")]
        DebitoGrupoAfinidade = 494,

        /// <summary>
        /// Debito Grupo Co-Brande
        /// </summary>
        [Description("Debito Grupo Co-Brande")]
        DebitoGrupoCoBrande = 498,

        /// <summary>
        /// Tarifa de Serviço de Pagamento
        /// </summary>
        [Description("Tarifa de Serviço de Pagamento")]
        TarifadeServicodePagamento = 499,

        /// <summary>
        /// Movimento Do Dia
        /// </summary>
        [Description("Movimento Do Dia")]
        MovimentoDoDia = 500,

        /// <summary>
        /// Caixa
        /// </summary>
        [Description("Caixa")]
        Caixa = 501,

        /// <summary>
        /// Depósito Em Dinheiro
        /// </summary>
        [Description("Depósito Em Dinheiro")]
        DepositoEmDinheiro = 502,

        /// <summary>
        /// Depósito Inicial
        /// </summary>
        [Description("Depósito Inicial")]
        DepositoInicial = 503,

        /// <summary>
        /// Cobrança
        /// </summary>
        [Description("Cobrança")]
        Cobranca = 504,

        /// <summary>
        /// Depósito Em Cheque Liberado
        /// </summary>
        [Description("Depósito Em Cheque Liberado")]
        DepositoEmChequeLiberado = 505,

        /// <summary>
        /// Estorno De Pagamento
        /// </summary>
        [Description("Estorno De Pagamento")]
        EstornoDePagamento = 507,

        /// <summary>
        /// Recebimento De Guias
        /// </summary>
        [Description("Recebimento De Guias")]
        RecebimentoDeGuias = 508,

        /// <summary>
        /// Recomposição De Provento
        /// </summary>
        [Description("Recomposição De Provento")]
        RecomposicaoDeProvento = 509,

        /// <summary>
        /// Depósito Cheque Liquidado
        /// </summary>
        [Description("Depósito Cheque Liquidado")]
        DepositoChequeLiquidado = 510,

        /// <summary>
        /// Depósito Bloqueado
        /// </summary>
        [Description("Depósito Bloqueado")]
        DepositoBloqueado = 511,

        /// <summary>
        /// Depósito Com Cartão
        /// </summary>
        [Description("Depósito Com Cartão")]
        DepositoComCartao = 530,

        /// <summary>
        /// Ordem Bancária
        /// </summary>
        [Description("Ordem Bancária")]
        OrdemBancaria = 532,

        /// <summary>
        /// Seguros
        /// </summary>
        [Description("Seguros")]
        Seguros = 533,

        /// <summary>
        /// Corretagem
        /// </summary>
        [Description("Corretagem")]
        Corretagem = 534,

        /// <summary>
        /// Resgate Poupança
        /// </summary>
        [Description("Resgate Poupança")]
        ResgatePoupanca = 541,

        /// <summary>
        /// Rem N.Exp.
        /// </summary>
        [Description("Rem N.Exp.")]
        RemNExp = 545,

        /// <summary>
        /// Resgate CDB/RDB
        /// </summary>
        [Description("Resgate CDB/RDB")]
        ResgateCDBRDB = 551,

        /// <summary>
        /// Recebimentos
        /// </summary>
        [Description("Recebimentos")]
        Recebimentos = 555,

        /// <summary>
        /// Recolhimentos
        /// </summary>
        [Description("Recolhimentos")]
        Recolhimentos = 558,

        /// <summary>
        /// Finame
        /// </summary>
        [Description("Finame")]
        Finame = 560,

        /// <summary>
        /// Ordem De Pagamento
        /// </summary>
        [Description("Ordem De Pagamento")]
        OrdemDePagamento = 568,

        /// <summary>
        /// Estorno Lançamento
        /// </summary>
        [Description("Estorno Lançamento")]
        EstornoLancamento = 575,

        /// <summary>
        /// Saque Do Pasep
        /// </summary>
        [Description("Saque Do Pasep")]
        SaqueDoPasep = 577,

        /// <summary>
        /// Estorno Autenticação Pagamento
        /// </summary>
        [Description("Estorno Autenticação Pagamento")]
        EstornoAutenticacaoPagamento = 580,

        /// <summary>
        /// Estorno Automático De Pagamento IPMF
        /// </summary>
        [Description("Estorno Automático De Pagamento IPMF")]
        EstornoAutomaticoDePagamentoIPMF = 590,

        /// <summary>
        /// Cheque De Viagem
        /// </summary>
        [Description("Cheque De Viagem")]
        ChequeDeViagem = 598,

        /// <summary>
        /// Débito Receita Federal
        /// </summary>
        [Description("Débito Receita Federal")]
        DebitoReceitaFederal = 601,

        /// <summary>
        /// Adiantamento De Proventos
        /// </summary>
        [Description("Adiantamento De Proventos")]
        AdiantamentoDeProventos = 602,

        /// <summary>
        /// Cheque Devolvido Sem Fundo
        /// </summary>
        [Description("Cheque Devolvido Sem Fundo")]

        ChequeDevolvidoSemFundo = 603,

        /// <summary>
        /// Crédito Ordem Pagamento
        /// </summary>
        [Description("Crédito Ordem Pagamento")]
        CreditoOrdemPagamento = 608,

        /// <summary>
        /// Desconto
        /// </summary>
        [Description("Desconto")]
        Desconto = 609,

        /// <summary>
        /// Estorno De Débito
        /// </summary>
        [Description("Estorno De Débito")]
        EstornoDeDebito = 610,

        /// <summary>
        /// Crédito Autorizado
        /// </summary>
        [Description("Crédito Autorizado")]
        CreditoAutorizado = 611,

        /// <summary>
        /// Crédito Cfe. Instruções
        /// </summary>
        [Description("Crédito Cfe. Instruções")]
        CreditoCfeInstrucoes = 612,

        /// <summary>
        /// Abono
        /// </summary>
        [Description("Abono")]
        Abono = 614,

        /// <summary>
        /// Aviso De Crédito
        /// </summary>
        [Description("Aviso De Crédito")]
        AvisoDeCredito = 615,

        /// <summary>
        /// Cheque Tb Devolvido
        /// </summary>
        [Description("Cheque Tb Devolvido")]
        ChequeTbDevolvido = 618,

        /// <summary>
        /// Devolução De Juros
        /// </summary>
        [Description("Devolução De Juros")]
        DevolucaoDeJuros = 619,

        /// <summary>
        /// Devolução De IOF
        /// </summary>
        [Description("Devolução De IOF")]
        DevolucaoDeIOF = 620,

        /// <summary>
        /// Crédito Bacen
        /// </summary>
        [Description("Crédito Bacen")]
        CreditoBacen = 622,

        /// <summary>
        /// Depósito Compensado
        /// </summary>
        [Description("Depósito Compensado")]
        DepositoCompensado = 623,

        /// <summary>
        /// Crédito Por Ordem RFFSA
        /// </summary>
        [Description("Crédito Por Ordem RFFSA")]
        CreditoPorOrdemRFFSA = 625,

        /// <summary>
        /// Saque Em Poupança
        /// </summary>
        [Description("Saque Em Poupança")]
        SaqueEmPoupanca = 626,

        /// <summary>
        /// Anotação Provisória Crédito
        /// </summary>
        [Description("Anotação Provisória Crédito")]
        AnotacaoProvisoriaCredito = 630,

        /// <summary>
        /// Crédito Fapex
        /// </summary>
        [Description("Crédito Fapex")]
        CreditoFapex = 634,

        /// <summary>
        /// Remuneração A Cooperado
        /// </summary>
        [Description("Remuneração A Cooperado")]
        RemuneracaoACooperado = 635,

        /// <summary>
        /// Recebimento Telefone Pré-Pago
        /// </summary>
        [Description("Recebimento Telefone Pré-Pago")]
        RecebimentoTelefonePrePago = 636,

        /// <summary>
        /// Itcmd-Transm Causa Mortis Doa
        /// </summary>
        [Description("Itcmd-Transm Causa Mortis Doa")]
        ItcmdTransmCausaMortisDoa = 638,

        /// <summary>
        /// IPVA
        /// </summary>
        [Description("IPVA")]
        IPVA = 639,

        /// <summary>
        /// Adiantamento De Borderô
        /// </summary>
        [Description("Adiantamento De Borderô")]
        AdiantamentoDeBordero = 641,

        /// <summary>
        /// Crédito IPMC.
        /// </summary>
        [Description("Crédito IPMC.")]
        CreditoIPMC = 643,

        /// <summary>
        /// Amortização
        /// </summary>
        [Description("Amortização")]
        Amortizacao = 644,

        /// <summary>
        /// Resgate de Fundos
        /// </summary>
        [Description("Resgate de Fundos")]
        ResgatedeFundos = 645,

        /// <summary>
        /// Auxílio
        /// </summary>
        [Description("Auxílio")]
        Auxilio = 647,

        /// <summary>
        /// Grupo Perdigão
        /// </summary>
        [Description("Grupo Perdigão")]
        GrupoPerdigao = 648,

        /// <summary>
        /// Crédito Por Ordem Fipecq
        /// </summary>
        [Description("Crédito Por Ordem Fipecq")]
        CreditoPorOrdemFipecq = 649,

        /// <summary>
        /// Dividendos Telebras
        /// </summary>
        [Description("Dividendos Telebras")]
        DividendosTelebras = 650,

        /// <summary>
        /// Crédito Por Ordem Furnas
        /// </summary>
        [Description("Crédito Por Ordem Furnas")]
        CreditoPorOrdemFurnas = 651,

        /// <summary>
        /// Devolução IAE
        /// </summary>
        [Description("Devolução IAE")]
        DevolucaoIAE = 655,

        /// <summary>
        /// Credito Serviço Cambio
        /// </summary>
        [Description("Credito Serviço Cambio")]
        CreditoServicoCambio = 656,

        /// <summary>
        /// Cambio A Liberar D+1
        /// </summary>
        [Description("Cambio A Liberar D+1")]
        CambioALiberarD1 = 657,

        /// <summary>
        /// Conversão
        /// </summary>
        [Description("Conversão")]
        Conversao = 658,

        /// <summary>
        /// Crédito Por Ordem Ford
        /// </summary>
        [Description("Crédito Por Ordem Ford")]
        CreditoPorOrdemFord = 659,

        /// <summary>
        /// Correção Monetária
        /// </summary>
        [Description("Correção Monetária")]
        CorrecaoMonetaria = 660,

        /// <summary>
        /// Crédito Furnas
        /// </summary>
        [Description("Crédito Furnas")]
        CreditoFurnas = 661,

        /// <summary>
        /// Acertos Sistema CRM
        /// </summary>
        [Description("Acertos Sistema CRM")]
        AcertosSistemaCRM = 663,

        /// <summary>
        /// Recebimentos Diversos
        /// </summary>
        [Description("Recebimentos Diversos")]
        RecebimentosDiversos = 664,

        /// <summary>
        /// Hosp.Clinicas P.Alegre
        /// </summary>
        [Description("Hosp.Clinicas P.Alegre")]
        HospClinicasPAlegre = 665,

        /// <summary>
        /// Grupo Hospitalar
        /// </summary>
        [Description("Grupo Hospitalar")]
        GrupoHospitalar = 666,

        /// <summary>
        /// Indenização Seguro
        /// </summary>
        [Description("Indenização Seguro")]
        IndenizacaoSeguro = 667,

        /// <summary>
        /// Resgate de Aplicação Financeira
        /// </summary>
        [Description("Resgate de Aplicação Financeira")]
        ResgatedeAplicacaoFinanceira = 668,

        /// <summary>
        /// Estorno De Tarifa
        /// </summary>
        [Description("Estorno De Tarifa")]
        EstornoDeTarifa = 670,

        /// <summary>
        /// Diárias
        /// </summary>
        [Description("Diárias")]
        Diarias = 671,

        /// <summary>
        /// Resgate Ações Energia
        /// </summary>
        [Description("Resgate Ações Energia")]
        ResgateAcoesEnergia = 673,

        /// <summary>
        /// Devolução Cheque Motivo 2
        /// </summary>
        [Description("Devolução Cheque Motivo 2")]
        DevolucaoChequeMotivo2 = 676,

        /// <summary>
        /// Leilão
        /// </summary>
        [Description("Leilão")]
        Leilao = 678,

        /// <summary>
        /// Resgate Premium
        /// </summary>
        [Description("Resgate Premium")]
        ResgatePremium = 679,

        /// <summary>
        /// Fornecimento
        /// </summary>
        [Description("Fornecimento")]
        Fornecimento = 681,

        /// <summary>
        /// Estorno De Aquisição
        /// </summary>
        [Description("Estorno De Aquisição")]
        EstornoDeAquisicao = 682,

        /// <summary>
        /// Imposto Territorial Rural
        /// </summary>
        [Description("Imposto Territorial Rural")]
        ImpostoTerritorialRural = 683,

        /// <summary>
        /// Estorno de Anotação Debito
        /// </summary>
        [Description("Estorno de Anotação Debito")]
        EstornodeAnotacaoDebito = 684,

        /// <summary>
        /// Crédito Previ CARIM
        /// </summary>
        [Description("Crédito Previ CARIM")]
        CreditoPreviCARIM = 685,

        /// <summary>
        /// Cheque Devolvido Apresentação Indevida
        /// </summary>
        [Description("Cheque Devolvido Apresentação Indevida")]
        ChequeDevolvidoApresentacaoIndevida = 686,

        /// <summary>
        /// Brasilcap
        /// </summary>
        [Description("Brasilcap")]
        Brasilcap = 687,

        /// <summary>
        /// Restituição Da Receita Federal
        /// </summary>
        [Description("Restituição Da Receita Federal")]
        RestituicaoDaReceitaFederal = 688,

        /// <summary>
        /// Mensalidade Seguro de Saúde
        /// </summary>
        [Description("Mensalidade Seguro de Saúde")]
        MensalidadeSegurodeSaude = 689,

        /// <summary>
        /// Imposto Sindical
        /// </summary>
        [Description("Imposto Sindical")]
        ImpostoSindical = 690,

        /// <summary>
        /// Venda De Ações
        /// </summary>
        [Description("Venda De Ações")]
        VendaDeAcoes = 691,

        /// <summary>
        /// Resgate Cin
        /// </summary>
        [Description("Resgate Cin")]
        ResgateCin = 692,

        /// <summary>
        /// Credito Secex
        /// </summary>
        [Description("Credito Secex")]
        CreditoSecex = 693,

        /// <summary>
        /// Crédito Bloqueado Cobrança
        /// </summary>
        [Description("Crédito Bloqueado Cobrança")]
        CreditoBloqueadoCobranca = 694,

        /// <summary>
        /// Crédito Origem INSS
        /// </summary>
        [Description("Crédito Origem INSS")]
        CreditoOrigemINSS = 695,

        /// <summary>
        /// Liberação
        /// </summary>
        [Description("Liberação")]
        Liberacao = 697,

        /// <summary>
        /// Liquidação de Cobrança Simples
        /// </summary>
        [Description("Liquidação de Cobrança Simples")]
        LiquidacaodeCobrancaSimples = 698,

        /// <summary>
        /// Crédito de Origem Prefeitura
        /// </summary>
        [Description("Crédito de Origem Prefeitura")]
        CreditodeOrigemPrefeitura = 699,

        /// <summary>
        /// DMR Credito
        /// </summary>
        [Description("DMR Credito")]
        DMRCredito = 700,

        /// <summary>
        /// ChequeDev.Motivo 25 Ou 2
        /// </summary>
        [Description("ChequeDev.Motivo 25 Ou 2")]
        ChequeDevMotivo25Ou2 = 701,

        /// <summary>
        /// Multa-Taxa
        /// </summary>
        [Description("Multa-Taxa")]
        MultaTaxa = 702,

        /// <summary>
        /// Crédito A Liberar No Dia
        /// </summary>
        [Description("Crédito A Liberar No Dia")]
        CreditoALiberarNoDia = 703,

        /// <summary>
        /// Ordem De Crédito
        /// </summary>
        [Description("Ordem De Crédito")]
        OrdemDeCredito = 704,

        /// <summary>
        /// Cheque Devolvido Com Irregularidade
        /// </summary>
        [Description("Cheque Devolvido Com Irregularidade")]
        ChequeDevolvidoComIrregularidade = 705,

        /// <summary>
        /// Benefício INSS
        /// </summary>
        [Description("Benefício INSS")]
        BeneficioINSS = 707,

        /// <summary>
        /// Conta Única
        /// </summary>
        [Description("Conta Única")]
        ContaUnica = 708,

        /// <summary>
        /// Estorno De Devolução
        /// </summary>
        [Description("Estorno De Devolução")]
        EstornoDeDevolucao = 712,

        /// <summary>
        /// Resgate Multicarteira
        /// </summary>
        [Description("Resgate Multicarteira")]
        ResgateMulticarteira = 714,

        /// <summary>
        /// Resgate Moderado 60
        /// </summary>
        [Description("Resgate Moderado 60")]
        ResgateModerado60 = 715,

        /// <summary>
        /// Refinanciamento
        /// </summary>
        [Description("Refinanciamento")]
        Refinanciamento = 716,

        /// <summary>
        /// Cheque Devolvido Impedimento de Pagamento
        /// </summary>
        [Description("Cheque Devolvido Impedimento de Pagamento")]
        ChequeDevolvidoImpedimentodePagamento = 718,

        /// <summary>
        /// Fed.Coop.Cons.Fun.Bb
        /// </summary>
        [Description("Fed.Coop.Cons.Fun.Bb")]
        FedCoopConsFunBb = 719,

        /// <summary>
        /// Remuneração Agência
        /// </summary>
        [Description("Remuneração Agência")]
        RemuneracaoAgencia = 720,

        /// <summary>
        /// Crédito
        /// </summary>
        [Description("Crédito")]
        Credito = 722,

        /// <summary>
        /// Cancelamento De Subscrição
        /// </summary>
        [Description("Cancelamento De Subscrição")]
        CancelamentoDeSubscricao = 727,

        /// <summary>
        /// Seguro Automático Penhor Rural
        /// </summary>
        [Description("Seguro Automático Penhor Rural")]
        SeguroAutomaticoPenhorRural = 728,

        /// <summary>
        /// Transferência Recebida
        /// </summary>
        [Description("Transferência Recebida")]
        TransferenciaRecebida = 729,

        /// <summary>
        /// Vendas
        /// </summary>
        [Description("Vendas")]
        Vendas = 730,

        /// <summary>
        /// Credito Com Aviso
        /// </summary>
        [Description("Credito Com Aviso")]
        CreditoComAviso = 731,

        /// <summary>
        /// Custodia/Bonificação
        /// </summary>
        [Description("Custodia/Bonificação")]
        CustodiaBonificacao = 733,

        /// <summary>
        /// Resgate Fiex
        /// </summary>
        [Description("Resgate Fiex")]
        ResgateFiex = 735,

        /// <summary>
        /// Juros
        /// </summary>
        [Description("Juros")]
        Juros = 737,

        /// <summary>
        /// Telemar
        /// </summary>
        [Description("Telemar")]
        Telemar = 739,

        /// <summary>
        /// Credito de Convenio
        /// </summary>
        [Description("Credito de Convenio")]
        CreditodeConvenio = 740,

        /// <summary>
        /// Golden Cross
        /// </summary>
        [Description("Golden Cross")]
        GoldenCross = 741,

        /// <summary>
        /// Credito Leasing
        /// </summary>
        [Description("Credito Leasing")]
        CreditoLeasing = 742,

        /// <summary>
        /// Resgate Open
        /// </summary>
        [Description("Resgate Open")]
        ResgateOpen = 743,

        /// <summary>
        /// Credito Geap
        /// </summary>
        [Description("Credito Geap")]
        CreditoGeap = 745,

        /// <summary>
        /// Credito Sindifisco
        /// </summary>
        [Description("Credito Sindifisco")]
        CreditoSindifisco = 746,

        /// <summary>
        /// Credito Pasep
        /// </summary>
        [Description("Credito Pasep")]
        CreditoPasep = 747,

        /// <summary>
        /// Resgate de Aplicação Curto Prazo
        /// </summary>
        [Description("Resgate de Aplicação Curto Prazo")]
        ResgatedeAplicacaoCurtoPrazo = 748,

        /// <summary>
        /// Resgate Capitalização
        /// </summary>
        [Description("Resgate Capitalização")]
        ResgateCapitalizacao = 749,

        /// <summary>
        /// De Convênio Real
        /// </summary>
        [Description("De Convênio Real")]
        DeConvenioReal = 751,

        /// <summary>
        /// Crédito Do Sistema CDA
        /// </summary>
        [Description("Crédito Do Sistema CDA")]
        CreditoDoSistemaCDA = 752,

        /// <summary>
        /// Cassi Credito
        /// </summary>
        [Description("Cassi Credito")]
        CassiCredito = 755,

        /// <summary>
        /// Férias - Licença Premiada
        /// </summary>
        [Description("Férias - Licença Premiada")]
        FeriasLicencaPremiada = 756,

        /// <summary>
        /// Devolução Mens. Ouroca
        /// </summary>
        [Description("Devolução Mens. Ouroca")]
        DevolucaoMensOuroca = 757,

        /// <summary>
        /// Ordem Banco Petrobras
        /// </summary>
        [Description("Ordem Banco Petrobras")]
        OrdemBancoPetrobras = 758,

        /// <summary>
        /// Capitalização Premiação
        /// </summary>
        [Description("Capitalização Premiação")]
        CapitalizacaoPremiacao = 759,

        /// <summary>
        /// Bdar-Banco Do Brasil
        /// </summary>
        [Description("Bdar-Banco Do Brasil")]
        BdarBancoDoBrasil = 760,

        /// <summary>
        /// Cbr-Ciope-Vendor
        /// </summary>
        [Description("Cbr-Ciope-Vendor")]
        CbrCiopeVendor = 761,

        /// <summary>
        /// Distribuição Simples Nacional
        /// </summary>
        [Description("Distribuição Simples Nacional")]
        DistribuicaoSimplesNacional = 762,

        /// <summary>
        /// Obc-Credito Diversos
        /// </summary>
        [Description("Obc-Credito Diversos")]
        ObcCreditoDiversos = 763,

        /// <summary>
        /// Rendimentos PIS
        /// </summary>
        [Description("Rendimentos PIS")]
        RendimentosPIS = 764,

        /// <summary>
        /// Embratel
        /// </summary>
        [Description("Embratel")]
        Embratel = 765,

        /// <summary>
        /// Credito Carnê Recebido
        /// </summary>
        [Description("Credito Carnê Recebido")]
        CreditoCarneRecebido = 766,

        /// <summary>
        /// Salario Educação
        /// </summary>
        [Description("Salario Educação")]
        SalarioEducacao = 771,

        /// <summary>
        /// Credito CARIM
        /// </summary>
        [Description("Credito CARIM")]
        CreditoCARIM = 773,

        /// <summary>
        /// Credito Aluguel
        /// </summary>
        [Description("Credito Aluguel")]
        CreditoAluguel = 775,

        /// <summary>
        /// DOC Devolvido
        /// </summary>
        [Description("DOC Devolvido")]
        DOCDevolvido = 776,

        /// <summary>
        /// Credito Sesi
        /// </summary>
        [Description("Credito Sesi")]
        CreditoSesi = 781,

        /// <summary>
        /// Credito Unimed
        /// </summary>
        [Description("Credito Unimed")]
        CreditoUnimed = 782,

        /// <summary>
        /// Credito Senai
        /// </summary>
        [Description("Credito Senai")]
        CreditoSenai = 783,

        /// <summary>
        /// Br Telecom Pagamento Fornecedores
        /// </summary>
        [Description("Br Telecom Pagamento Fornecedores")]
        BrTelecomPagamentoFornecedores = 784,

        /// <summary>
        /// Dl Venda
        /// </summary>
        [Description("Dl Venda")]
        DlVenda = 786,

        /// <summary>
        /// Credito Conta Salario
        /// </summary>
        [Description("Credito Conta Salario")]
        CreditoContaSalario = 787,

        /// <summary>
        /// Credito Por Ordem Ect
        /// </summary>
        [Description("Credito Por Ordem Ect")]
        CreditoPorOrdemEct = 789,

        /// <summary>
        /// Resgate Fundo De Ações
        /// </summary>
        [Description("Resgate Fundo De Ações")]
        ResgateFundoDeAcoes = 790,

        /// <summary>
        /// Resgate Fundo
        /// </summary>
        [Description("Resgate Fundo")]
        ResgateFundo = 791,

        /// <summary>
        /// Lancamento DTVM
        /// </summary>
        [Description("Lancamento DTVM")]
        LancamentoDTVM = 792,

        /// <summary>
        /// Dividendos
        /// </summary>
        [Description("Dividendos")]
        Dividendos = 794,

        /// <summary>
        /// Crédito Automático CDC
        /// </summary>
        [Description("Crédito Automático CDC")]
        CreditoAutomaticoCDC = 795,

        /// <summary>
        /// Estorno Compra
        /// </summary>
        [Description("Estorno Compra")]
        EstornoCompra = 796,

        /// <summary>
        /// CDB/RDB
        /// </summary>
        [Description("CDB/RDB")]
        CDBRDB = 798,

        /// <summary>
        /// Resgate Fundo Aplicação
        /// </summary>
        [Description("Resgate Fundo Aplicação")]
        ResgateFundoAplicacao = 799,

        /// <summary>
        /// Credito Por Ordem CNPQ
        /// </summary>
        [Description("Credito Por Ordem CNPQ")]
        CreditoPorOrdemCNPQ = 800,

        /// <summary>
        /// Resgate Aplicação Programada
        /// </summary>
        [Description("Resgate Aplicação Programada")]
        ResgateAplicacaoProgramada = 804,

        /// <summary>
        /// Recebimento CPR
        /// </summary>
        [Description("Recebimento CPR")]
        RecebimentoCPR = 806,

        /// <summary>
        /// Ordem de Pagamento Origem Exterior
        /// </summary>
        [Description("Ordem de Pagamento Origem Exterior")]
        OrdemdePagamentoOrigemExterior = 808,

        /// <summary>
        /// Petrobras Bloq.1 Dia
        /// </summary>
        [Description("Petrobras Bloq.1 Dia")]
        PetrobrasBloq1Dia = 809,

        /// <summary>
        /// Taxa De Administração
        /// </summary>
        [Description("Taxa De Administração")]
        TaxaDeAdministracao = 811,

        /// <summary>
        /// Devolução CPMF Aplicação
        /// </summary>
        [Description("Devolução CPMF Aplicação")]
        DevolucaoCPMFAplicacao = 812,

        /// <summary>
        /// Estorno Convênio Seguradora
        /// </summary>
        [Description("Estorno Convênio Seguradora")]
        EstornoConvenioSeguradora = 815,

        /// <summary>
        /// Proventos P.M.M.G.
        /// </summary>
        [Description("Proventos P.M.M.G.")]
        ProventosPMMG = 816,

        /// <summary>
        /// Faelba-Pagamento Forneced.
        /// </summary>
        [Description("Faelba-Pagamento Forneced.")]
        FaelbaPagamentoForneced = 817,

        /// <summary>
        /// Crédito Por Ordem Núcleo
        /// </summary>
        [Description("Crédito Por Ordem Núcleo")]
        CreditoPorOrdemNucleo = 819,

        /// <summary>
        /// Devolução De CPMF
        /// </summary>
        [Description("Devolução De CPMF")]
        DevolucaoDeCPMF = 820,

        /// <summary>
        /// PIX Recebido
        /// </summary>
        [Description("PIX Recebido")]
        PIXRecebido = 821,

        /// <summary>
        /// Créditos Bloquetos
        /// </summary>
        [Description("Créditos Bloquetos")]
        CreditosBloquetos = 822,

        /// <summary>
        /// Dívida Transferida P/ Prejuízo
        /// </summary>
        [Description("Dívida Transferida P/ Prejuízo")]
        DividaTransferidaPPrejuizo = 823,

        /// <summary>
        /// Cielo
        /// </summary>
        [Description("Cielo")]
        Cielo = 824,

        /// <summary>
        /// Credito Sistema Tef
        /// </summary>
        [Description("Credito Sistema Tef")]
        CreditoSistemaTef = 826,

        /// <summary>
        /// Resgate Principal Garantido
        /// </summary>
        [Description("Resgate Principal Garantido")]
        ResgatePrincipalGarantido = 827,

        /// <summary>
        /// Estorno Debito Cartão Credito
        /// </summary>
        [Description("Estorno Debito Cartão Credito")]
        EstornoDebitoCartaoCredito = 828,

        /// <summary>
        /// Pensão Alimentícia Judicial
        /// </summary>
        [Description("Pensão Alimentícia Judicial")]
        PensaoAlimenticiaJudicial = 829,

        /// <summary>
        /// Depósito Online
        /// </summary>
        [Description("Depósito Online")]
        DepositoOnline = 830,

        /// <summary>
        /// Recebimento De ICMS
        /// </summary>
        [Description("Recebimento De ICMS")]
        RecebimentoDeICMS = 831,

        /// <summary>
        /// Credito Lojista-Tecban
        /// </summary>
        [Description("Credito Lojista-Tecban")]
        CreditoLojistaTecban = 832,

        /// <summary>
        /// Recebimento De IPVA
        /// </summary>
        [Description("Recebimento De IPVA")]
        RecebimentoDeIPVA = 833,

        /// <summary>
        /// Resgate Automático -Commoditie
        /// </summary>
        [Description("Resgate Automático -Commoditie")]
        ResgateAutomaticoCommoditie = 835,

        /// <summary>
        /// Assef Plus
        /// </summary>
        [Description("Assef Plus")]
        AssefPlus = 836,

        /// <summary>
        /// Aih-Inamps
        /// </summary>
        [Description("Aih-Inamps")]
        AihInamps = 840,

        /// <summary>
        /// Sinpas-Div
        /// </summary>
        [Description("Sinpas-Div")]
        SinpasDiv = 841,

        /// <summary>
        /// Pericia Medica
        /// </summary>
        [Description("Pericia Medica")]
        PericiaMedica = 842,

        /// <summary>
        /// Pagamento de Conta
        /// </summary>
        [Description("Pagamento de Conta")]
        PagamentodeConta = 843,

        /// <summary>
        /// Financiamento Rural Rápido
        /// </summary>
        [Description("Financiamento Rural Rápido")]
        FinanciamentoRuralRapido = 844,

        /// <summary>
        /// Resgate Renda Fixa Di
        /// </summary>
        [Description("Resgate Renda Fixa Di")]
        ResgateRendaFixaDi = 846,

        /// <summary>
        /// Resgate Fundos Extramercad
        /// </summary>
        [Description("Resgate Fundos Extramercad")]
        ResgateFundosExtramercad = 847,

        /// <summary>
        /// Resgate Automático
        /// </summary>
        [Description("Resgate Automático")]
        ResgateAutomatico = 848,

        /// <summary>
        /// Cota Daf - Credito
        /// </summary>
        [Description("Cota Daf - Credito")]
        CotaDafCredito = 850,

        /// <summary>
        /// Resgate Fundo Energia
        /// </summary>
        [Description("Resgate Fundo Energia")]
        ResgateFundoEnergia = 852,

        /// <summary>
        /// Resgate-Ações Telebrasi
        /// </summary>
        [Description("Resgate-Ações Telebrasi")]
        ResgateAcoesTelebrasi = 854,

        /// <summary>
        /// Resgate Fix
        /// </summary>
        [Description("Resgate Fix")]
        ResgateFix = 855,

        /// <summary>
        /// Estorno De Despesas
        /// </summary>
        [Description("Estorno De Despesas")]
        EstornoDeDespesas = 856,

        /// <summary>
        /// Resgate Fundo Ações Coelba
        /// </summary>
        [Description("Resgate Fundo Ações Coelba")]
        ResgateFundoAcoesCoelba = 857,

        /// <summary>
        /// Crédito Ordem Cargill
        /// </summary>
        [Description("Crédito Ordem Cargill")]
        CreditoOrdemCargill = 859,

        /// <summary>
        /// Resgate Aut.Bb-C.Prazo
        /// </summary>
        [Description("Resgate Aut.Bb-C.Prazo")]
        ResgateAutBbCPrazo = 861,

        /// <summary>
        /// Recebimento Atraves Bt
        /// </summary>
        [Description("Recebimento Atraves Bt")]
        RecebimentoAtravesBt = 862,

        /// <summary>
        /// Cia de Seguros
        /// </summary>
        [Description("Cia de Seguros")]
        CiadeSeguros = 863,

        /// <summary>
        /// Excedente ChequeGarantia
        /// </summary>
        [Description("Excedente ChequeGarantia")]
        ExcedenteChequeGarantia = 868,

        /// <summary>
        /// Estorno Aplicação Fundos
        /// </summary>
        [Description("Estorno Aplicação Fundos")]
        EstornoAplicacaoFundos = 869,

        /// <summary>
        /// Resgate-Fix-30
        /// </summary>
        [Description("Resgate-Fix-30")]
        ResgateFix30 = 871,

        /// <summary>
        /// Estorno Aplicação Commodities
        /// </summary>
        [Description("Estorno Aplicação Commodities")]
        EstornoAplicacaoCommodities = 872,

        /// <summary>
        /// Estorno Apl-Rnd-Fix
        /// </summary>
        [Description("Estorno Apl-Rnd-Fix")]
        EstornoAplRndFix = 873,

        /// <summary>
        /// Transferido Da Poupança
        /// </summary>
        [Description("Transferido Da Poupança")]
        TransferidoDaPoupanca = 875,

        /// <summary>
        /// Resgate-Empresarial-30
        /// </summary>
        [Description("Resgate-Empresarial-30")]
        ResgateEmpresarial30 = 877,

        /// <summary>
        /// Resgate-Empresarial-60
        /// </summary>
        [Description("Resgate-Empresarial-60")]
        ResgateEmpresarial60 = 878,

        /// <summary>
        /// Gap-Inamps
        /// </summary>
        [Description("Gap-Inamps")]
        GapInamps = 880,

        /// <summary>
        /// Sia-Inamps
        /// </summary>
        [Description("Sia-Inamps")]
        SiaInamps = 881,

        /// <summary>
        /// Resgate Reaplicação
        /// </summary>
        [Description("Resgate Reaplicação")]
        ResgateReaplicacao = 882,

        /// <summary>
        /// Resgate Cambial
        /// </summary>
        [Description("Resgate Cambial")]
        ResgateCambial = 883,

        /// <summary>
        /// Resgate-Ações-Master
        /// </summary>
        [Description("Resgate-Ações-Master")]
        ResgateAcoesMaster = 884,

        /// <summary>
        /// Devolução CPMF Pasep
        /// </summary>
        [Description("Devolução CPMF Pasep")]
        DevolucaoCPMFPasep = 887,

        /// <summary>
        /// Resgate-Fif-Curto-Prazo
        /// </summary>
        [Description("Resgate-Fif-Curto-Prazo")]
        ResgateFifCurtoPrazo = 889,

        /// <summary>
        /// Volkswagen
        /// </summary>
        [Description("Volkswagen")]
        Volkswagen = 890,

        /// <summary>
        /// Resgate-Commodities
        /// </summary>
        [Description("Resgate-Commodities")]
        ResgateCommodities = 891,

        /// <summary>
        /// Credito Sesef
        /// </summary>
        [Description("Credito Sesef")]
        CreditoSesef = 892,

        /// <summary>
        /// Capesesp
        /// </summary>
        [Description("Capesesp")]
        Capesesp = 893,

        /// <summary>
        /// Credito Cvrd
        /// </summary>
        [Description("Credito Cvrd")]
        CreditoCvrd = 894,

        /// <summary>
        /// Resgate Fundo Di-60
        /// </summary>
        [Description("Resgate Fundo Di-60")]
        ResgateFundoDi60 = 895,

        /// <summary>
        /// Credito Conab
        /// </summary>
        [Description("Credito Conab")]
        CreditoConab = 896,

        /// <summary>
        /// Centrais Elétricas
        /// </summary>
        [Description("Centrais Elétricas")]
        CentraisEletricas = 898,

        /// <summary>
        /// Resgate Fundos Private
        /// </summary>
        [Description("Resgate Fundos Private")]
        ResgateFundosPrivate = 899,

        /// <summary>
        /// Pagamento de Salário
        /// </summary>
        [Description("Pagamento de Salário")]
        PagamentodeSalario = 901,

        /// <summary>
        /// Venda-Web
        /// </summary>
        [Description("Venda-Web")]
        VendaWeb = 902,

        /// <summary>
        /// Governo Pe Devol Folha de Pagamento
        /// </summary>
        [Description("Governo Pe Devol Folha de Pagamento")]
        GovernoPeDevolFolhadePagamento = 903,

        /// <summary>
        /// Resgate Fapi
        /// </summary>
        [Description("Resgate Fapi")]
        ResgateFapi = 904,

        /// <summary>
        /// Plus Aut (Resgate Automático)
        /// </summary>
        [Description("Plus Aut (Resgate Automático)")]
        PlusAutResgateAutomatico = 905,

        /// <summary>
        /// Resgate
        /// </summary>
        [Description("Resgate")]
        Resgate = 906,

        /// <summary>
        /// Compensação de Crédito Automático
        /// </summary>
        [Description("Compensação de Crédito Automático")]
        CompensacaodeCreditoAutomatico = 909,

        /// <summary>
        /// Governo Transferência GNR
        /// </summary>
        [Description("Governo Transferência GNR")]
        GovernoTransferenciaGNR = 921,

        /// <summary>
        /// Governo Transferência BTP
        /// </summary>
        [Description("Governo Transferência BTP")]
        GovernoTransferenciaBTP = 923,

        /// <summary>
        /// PISo De Atenção Básica
        /// </summary>
        [Description("PISo De Atenção Básica")]
        PISoDeAtencaoBasica = 924,

        /// <summary>
        /// Programa Saúde Família
        /// </summary>
        [Description("Programa Saúde Família")]
        ProgramaSaudeFamilia = 925,

        /// <summary>
        /// PGM Agente Comum Saúde
        /// </summary>
        [Description("PGM Agente Comum Saúde")]
        PGMAgenteComumSaude = 926,

        /// <summary>
        /// PGM Farmácias Básicas
        /// </summary>
        [Description("PGM Farmácias Básicas")]
        PGMFarmaciasBasicas = 927,

        /// <summary>
        /// PGM Carência Nutricional
        /// </summary>
        [Description("PGM Carência Nutricional")]
        PGMCarenciaNutricional = 928,

        /// <summary>
        /// PGM Vigilância Sanitária
        /// </summary>
        [Description("PGM Vigilância Sanitária")]
        PGMVigilanciaSanitaria = 929,

        /// <summary>
        /// PGM Vigilância Epidemia
        /// </summary>
        [Description("PGM Vigilância Epidemia")]
        PGMVigilanciaEpidemia = 930,

        /// <summary>
        /// Programa Saúde Bucal
        /// </summary>
        [Description("Programa Saúde Bucal")]
        ProgramaSaudeBucal = 931,

        /// <summary>
        /// Gestão Plena Sistema
        /// </summary>
        [Description("Gestão Plena Sistema")]
        GestaoPlenaSistema = 932,

        /// <summary>
        /// Liquidação CDB Pré
        /// </summary>
        [Description("Liquidação CDB Pré")]
        LiquidacaoCDBPre = 933,

        /// <summary>
        /// Liquidação Aplicação Pós
        /// </summary>
        [Description("Liquidação Aplicação Pós")]
        LiquidacaoAplicacaoPos = 934,

        /// <summary>
        /// Resgate Aplicação Pub
        /// </summary>
        [Description("Resgate Aplicação Pub")]
        ResgateAplicacaoPub = 936,

        /// <summary>
        /// Resgate Aplicação Corp
        /// </summary>
        [Description("Resgate Aplicação Corp")]
        ResgateAplicacaoCorp = 937,

        /// <summary>
        /// Resgate Fundos Exclusivos
        /// </summary>
        [Description("Resgate Fundos Exclusivos")]
        ResgateFundosExclusivos = 938,

        /// <summary>
        /// ApoSem Pensaoprev
        /// </summary>
        [Description("ApoSem Pensaoprev")]
        ApoSemPensaoprev = 939,

        /// <summary>
        /// Credito Previdência
        /// </summary>
        [Description("Credito Previdência")]
        CreditoPrevidencia = 940,

        /// <summary>
        /// Estorno De Saque-Cédula
        /// </summary>
        [Description("Estorno De Saque-Cédula")]
        EstornoDeSaqueCedula = 943,

        /// <summary>
        /// Taxa Renovação de Cheque Especial
        /// </summary>
        [Description("Taxa Renovação de Cheque Especial")]
        TaxaRenovacaodeChequeEspecial = 949,

        /// <summary>
        /// Cobrança Devolvida
        /// </summary>
        [Description("Cobrança Devolvida")]
        CobrancaDevolvida = 950,

        /// <summary>
        /// Devolução de Cheque Especial
        /// </summary>
        [Description("Devolução de Cheque Especial")]
        DevolucaodeChequeEspecial = 951,

        /// <summary>
        /// Fpe/Fpm
        /// </summary>
        [Description("Fpe/Fpm")]
        FpeFpm = 952,

        /// <summary>
        /// Ipi/Exportacao
        /// </summary>
        [Description("Ipi/Exportacao")]
        IpiExportacao = 953,

        /// <summary>
        /// ICMS-Desoner.Exportaco
        /// </summary>
        [Description("ICMS-Desoner.Exportaco")]
        ICMSDesonerExportaco = 954,

        /// <summary>
        /// Complemento União
        /// </summary>
        [Description("Complemento União")]
        ComplementoUniao = 955,

        /// <summary>
        /// Incentivo Descet.Funas
        /// </summary>
        [Description("Incentivo Descet.Funas")]
        IncentivoDescetFunas = 956,

        /// <summary>
        /// Consorcio Honda
        /// </summary>
        [Description("Consorcio Honda")]
        ConsorcioHonda = 957,

        /// <summary>
        /// Resgate Fundo Dolar
        /// </summary>
        [Description("Resgate Fundo Dolar")]
        ResgateFundoDolar = 958,

        /// <summary>
        /// Resgate Fundo Milenio
        /// </summary>
        [Description("Resgate Fundo Milenio")]
        ResgateFundoMilenio = 959,

        /// <summary>
        /// Crédito Cobrança Ef. Comp
        /// </summary>
        [Description("Crédito Cobrança Ef. Comp")]
        CreditoCobrancaEfComp = 960,

        /// <summary>
        /// Fix Di 60 CPMF Resg
        /// </summary>
        [Description("Fix Di 60 CPMF Resg")]
        FixDi60CPMFResg = 961,

        /// <summary>
        /// Resgate Fix Diário
        /// </summary>
        [Description("Resgate Fix Diário")]
        ResgateFixDiario = 962,

        /// <summary>
        /// Empr Cta Garantida
        /// </summary>
        [Description("Empr Cta Garantida")]
        EmprCtaGarantida = 964,

        /// <summary>
        /// Saldo Transferência Prejuízo
        /// </summary>
        [Description("Saldo Transferência Prejuízo")]
        SaldoTransferenciaPrejuizo = 965,

        /// <summary>
        /// Créditos Do Governo
        /// </summary>
        [Description("Créditos Do Governo")]
        CreditosDoGoverno = 966,

        /// <summary>
        /// Crédito Fundo Nacional de Saúde
        /// </summary>
        [Description("Crédito Fundo Nacional de Saúde")]
        CreditoFundoNacionaldeSaude = 967,

        /// <summary>
        /// Bônus Performance-Gfi
        /// </summary>
        [Description("Bônus Performance-Gfi")]
        BonusPerformanceGfi = 969,

        /// <summary>
        /// Taxa De Resgate-Gfi
        /// </summary>
        [Description("Taxa De Resgate-Gfi")]
        TaxaDeResgateGfi = 970,

        /// <summary>
        /// Ressarcimento Fundos
        /// </summary>
        [Description("Ressarcimento Fundos")]
        RessarcimentoFundos = 971,

        /// <summary>
        /// Ordem Banco Cancelada
        /// </summary>
        [Description("Ordem Banco Cancelada")]
        OrdemBancoCancelada = 972,

        /// <summary>
        /// Crédito De Ks PIStoes Ltd
        /// </summary>
        [Description("Crédito De Ks PIStoes Ltd")]
        CreditoDeKsPIStoesLtd = 973,

        /// <summary>
        /// cpr Não Cumprida
        /// </summary>
        [Description("cpr Não Cumprida")]
        cprNaoCumprida = 974,

        /// <summary>
        /// Sadia
        /// </summary>
        [Description("Sadia")]
        Sadia = 975,

        /// <summary>
        /// Seara
        /// </summary>
        [Description("Seara")]
        Seara = 977,

        /// <summary>
        /// Bunge
        /// </summary>
        [Description("Bunge")]
        Bunge = 978,

        /// <summary>
        /// FGTS Lei Complementar 11
        /// </summary>
        [Description("FGTS Lei Complementar 11")]
        FGTSLeiComplementar11 = 979,

        /// <summary>
        /// Crédito Coamo
        /// </summary>
        [Description("Crédito Coamo")]
        CreditoCoamo = 980,

        /// <summary>
        /// TED Devolvida
        /// </summary>
        [Description("TED Devolvida")]
        TEDDevolvida = 983,

        /// <summary>
        /// Crédito Por Ordem Da Pnu
        /// </summary>
        [Description("Crédito Por Ordem Da Pnu")]
        CreditoPorOrdemDaPnu = 984,

        /// <summary>
        /// Crédito Cooperativa Castrol
        /// </summary>
        [Description("Crédito Cooperativa Castrol")]
        CreditoCooperativaCastrol = 985,

        /// <summary>
        /// Resgate Fundo Private
        /// </summary>
        [Description("Resgate Fundo Private")]
        ResgateFundoPrivate = 986,

        /// <summary>
        /// Resgate Aplicação Plus
        /// </summary>
        [Description("Resgate Aplicação Plus")]
        ResgateAplicacaoPlus = 988,

        /// <summary>
        /// Resgate CDB Di
        /// </summary>
        [Description("Resgate CDB Di")]
        ResgateCDBDi = 989,

        /// <summary>
        /// Resgate Blq - Uso Excl. Rd
        /// </summary>
        [Description("Resgate Blq - Uso Excl. Rd")]
        ResgateBlqUsoExclRd = 990,

        /// <summary>
        /// Pagamento De Prebenda
        /// </summary>
        [Description("Pagamento De Prebenda")]
        PagamentoDePrebenda = 991,

        /// <summary>
        /// Recompra Ctn Pesa
        /// </summary>
        [Description("Recompra Ctn Pesa")]
        RecompraCtnPesa = 992,

        /// <summary>
        /// Cia Participação Aliança Da
        /// </summary>
        [Description("Cia Participação Aliança Da")]
        CiaParticipacaoAliancaDa = 993,

        /// <summary>
        /// Credito Grupo Afinidade
        /// </summary>
        [Description("Credito Grupo Afinidade")]
        CreditoGrupoAfinidade = 994,

        /// <summary>
        /// Pagamento Da PLR
        /// </summary>
        [Description("Pagamento Da PLR")]
        PagamentoDaPLR = 996,

        /// <summary>
        /// Agendamento de transferência
        /// </summary>
        [Description("Agendamento de transferência")]
        Agendamentodetransferencia = 997,
    }
}
