namespace DraroLix.Solutions.Primitives.CNAB
{
    /// <summary>
    /// Forma de lançamento
    /// </summary>
    public enum FormaDeLancamento : byte
    {
        /// <summary>
        /// Crédito em Conta Corrente (Lote por Conta dos COC)
        /// </summary>
        CreditoEmContaCorrente = 01,

        /// <summary>
        /// Cheque Pagamento Administrativo (Lote Impresso na Empresa acima de 10 registros)
        /// </summary>
        ChequePagamentoAdministrativo = 02,

        /// <summary>
        /// DOC/TED
        /// </summary>
        DOCTED = 03,

        /// <summary>
        /// Cartão Salário (Tipo 30)
        /// </summary>
        CartaoSalarioTipo30 = 04,

        /// <summary>
        /// Crédito em Conta Poupança
        /// </summary>
        CreditoEmContaPoupanca = 05,

        /// <summary>
        /// Liberação de Títulos HSBC
        /// </summary>
        LiberacaoDeTitulosHSBC = 06,

        /// <summary>
        /// Emissão de Cheque Salário
        /// </summary>
        EmissaoDeChequeSalario = 07,

        /// <summary>
        /// Liquidação de Parcelas de Cobrança não Registrada
        /// </summary>
        LiquidacaoDeParcelasDeCobrancaNaoRegistrada = 08,

        /// <summary>
        /// Arrecadação de Tributos Federais
        /// </summary>
        ArecadacaoDeTributosFederais = 09,

        /// <summary>
        /// OP a Disposição
        /// </summary>
        OPaDisposicao = 10,

        /// <summary>
        /// Pagamento de Contas e Tributos com Código de Barras
        /// </summary>
        PagamentoDeContasETributosComCodigoDeBarras = 11,

        /// <summary>
        /// DOC Mesma Titularidade
        /// </summary>
        DOCMesmaTitularidade = 12,

        /// <summary>
        /// Pagamentos de Guias
        /// </summary>
        PagamentosDeGuias = 13,

        /// <summary>
        /// Crédito em Conta Corrente Mesma Titularidade
        /// </summary>
        CreditoEmContaCorrenteMesmaTitularidade = 14,

        /// <summary>
        /// Tributo da RF Normal
        /// </summary>
        TributoDaRFNormal = 16,

        /// <summary>
        /// Tributo GPS Guia da Previdência Social
        /// </summary>
        TributoGPSGuiaDaPrevidenciaSocial = 17,

        /// <summary>
        /// Tributo da RF Simples
        /// </summary>
        TributoDaRFSimples = 18,

        /// <summary>
        /// Tributo IPTU Prefeituras
        /// </summary>
        TributoIPTUPrefeituras = 19,

        /// <summary>
        /// Pagamento de Contas e Tributos com Autenticação
        /// </summary>
        PagamentoComAutenticacao = 20,

        /// <summary>
        /// Tributo DARJ
        /// </summary>
        TributoDARJ = 21,

        /// <summary>
        /// Tributo GARE-ICMS
        /// </summary>
        TributoGAREICMS = 22,

        /// <summary>
        /// Tributo GARE-DR
        /// </summary>
        TributoGAREDR = 23,

        /// <summary>
        /// Tributo GARE-ITCMD
        /// </summary>
        TributoGAREITCMD = 24,

        /// <summary>
        /// Tributo IPVA
        /// </summary>
        TributoIPVa = 25,

        /// <summary>
        /// Tributo Licenciamento
        /// </summary>
        TributoLicenciamento = 26,

        /// <summary>
        /// Tributo DPVAT
        /// </summary>
        TributoDPVAT = 27,

        /// <summary>
        /// Liquidação de Títulos do Próprio Banco
        /// </summary>
        LiquidacaoDeTitulosDoProprioBanco = 30,

        /// <summary>
        /// Pagamento de Títulos de Outros Bancos
        /// </summary>
        PagamentoDeTitulosDeOutrosBancos = 31,

        /// <summary>
        /// Pagamento de INSS Pessoa Jurídica
        /// </summary>
        PagamentoDeINSS_PessoaJuridica = 32,

        /// <summary>
        /// Pagamento de Arrecadações Diversas
        /// </summary>
        PagamentoDeArrecadacoesDiversas = 33,

        /// <summary>
        /// Tributo DPVAT com Código de Barras
        /// </summary>
        TributoDPVATComCodigoDeBarras = 34,

        /// <summary>
        /// FGTS - GFIP
        /// </summary>
        FGTSGFIP = 35,

        /// <summary>
        /// Multas Exclusivo Jurídico e Women
        /// </summary>
        MultasExclusivoJeW = 38,

        /// <summary>
        /// Multas RenaInf Exclusivo Jurídico e Women
        /// </summary>
        MultasRenainfExclusivoJeW = 39,

        /// <summary>
        /// Extrato de Conta Corrente
        /// </summary>
        ExtratoDeContaCorrente = 40,

        /// <summary>
        /// TED - Outra Titularidade
        /// </summary>
        TEDOutraTitularidade1 = 41,

        /// <summary>
        /// TED - Mesma Titularidade
        /// </summary>
        TEDMesmaTitularidade1 = 43,

        /// <summary>
        /// Crédito em Conta Corrente - Real Time
        /// </summary>
        CreditoemContaCorrenteRealTime = 44,

        /// <summary>
        /// Débito em Conta Corrente
        /// </summary>
        DebitoEmContaCorrente = 50,

        /// <summary>
        /// Gareauto Exclusivo Jurídico e Women
        /// </summary>
        GareautoExclusivoJeW = 66,

        /// <summary>
        /// Extrato para Gestão de Caixa
        /// </summary>
        ExtratoParaGestaoDeCaixa = 70,

        /// <summary>
        /// Depósito Judicial em Conta Corrente
        /// </summary>
        DepositoJudicialEmContaCorrente = 71,

        /// <summary>
        /// Depósito Judicial em Poupança
        /// </summary>
        DepositoJudicialEmPoupanca = 72,

        /// <summary>
        /// Extrato de Investimento
        /// </summary>
        ExtratoDeInvestimento = 73,

        /// <summary>
        /// GNRE e Tributos com Código de Barras
        /// </summary>
        GNREeTributosComCodigoDeBarras = 91
    }
}
