/*
 * Names the posting forms, such as account credits, transfers, cheques, tax and bill payments,
 * statements and judicial deposits, as a byte-backed enum with Portuguese DescriptionAttribute
 * texts. Values run from 1 to 91 with many gaps, so a cast from an arbitrary byte can land on a
 * value with no member, which ToString prints as digits. Member names and description texts are
 * written independently and do not always use the same wording. Code that maps a text back to a
 * member must therefore compare against the attribute rather than parse the name.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    /// <summary>
    /// Every member lies between 1 and 91, well under the byte limit of 255. The default, 0, has no
    /// member.
    /// </summary>
    public enum FormaDeLancamento : byte
    {
        [Description("Crédito em Conta Corrente")]
        CreditoEmContaCorrente = 1,

        [Description("Cheque Pagamento / Administrativo")]
        ChequePagamentoAdministrativo = 2,

        [Description("DOC/TED (1)")]
        DOCTED = 3,

        [Description("Cartão Salário (Tipo 30)")]
        CartaoSalarioTipo30 = 4,

        [Description("Crédito em Conta Poupança")]
        CreditoEmContaPoupanca = 5,

        [Description("Liberação de títulos HSBC")]
        LiberacaoDeTitulosHSBC = 6,

        [Description("Emissão de Cheque Salário")]
        EmissaoDeChequeSalario = 7,

        [Description("Liquidação de Parcelas de Cobrança não Registrada")]
        LiquidacaoDeParcelasDeCobrancaNaoRegistrada = 8,

        [Description("Arrecadação de Tributos Federais")]
        ArecadacaoDeTributosFederais = 9,

        [Description("OPa Disposição")]
        OPaDisposicao = 10,

        [Description("Pagamento de contas e tributos com código de barras")]
        PagamentoDeContasETributosComCodigoDeBarras = 11,

        [Description("DOC Mesma Titularidade - Novo Layout")]
        DOCMesmaTitularidade = 12,

        [Description("Pagamentos de Guias")]
        PagamentosDeGuias = 13,

        [Description("Crédito em Conta Corrente (Mesma Titularidade Novo Layout)")]
        CreditoEmContaCorrenteMesmaTitularidade = 14,

        /// <summary>
        /// No member has 15, so the values go from 14 straight to 16.
        /// </summary>
        [Description("Tributo da RF Normal")]
        TributoDaRFNormal = 16,

        [Description("Tributo GPS (Guia da Previdência Social)")]
        TributoGPSGuiaDaPrevidenciaSocial = 17,

        [Description("Tributo da RF Simples")]
        TributoDaRFSimples = 18,

        [Description("Tributo IPTU Prefeituras")]
        TributoIPTUPrefeituras = 19,

        [Description("Pagamento com Autenticação")]
        PagamentoComAutenticacao = 20,

        [Description("Tributo DARJ")]
        TributoDARJ = 21,

        [Description("Tributo GARE ICMS SP")]
        TributoGAREICMS = 22,

        [Description("Tributo GARE DR SP")]
        TributoGAREDR = 23,

        [Description("Tributo GARE ITCMD SP")]
        TributoGAREITCMD = 24,

        [Description("Tributo IPVA")]
        TributoIPVa = 25,

        [Description("Tributo à Cat. e/ ou Doc.(CRV, CRLV)")]
        TributoLicenciamento = 26,

        [Description("Tributo de Licenciamento (CRLV/CRV/ATPV-E)")]
        TributoDPVAT = 27,

        /// <summary>
        /// 28 and 29 are unused, so the list jumps from 27 to 30.
        /// </summary>
        [Description("Liquidação de Títulos do Próprio Banco")]
        LiquidacaoDeTitulosDoProprioBanco = 30,

        [Description("Pagamento de Títulos de Outros Bancos")]
        PagamentoDeTitulosDeOutrosBancos = 31,

        [Description("Pagamento de Contas Concessionárias com Código de Barras; Pagamento de INSS – Pessoa Física/Pessoa Jurídica")]
        PagamentoDeINSS_PessoaJuridica = 32,

        /// <summary>
        /// The trailing comma inside the attribute brackets is accepted by C# and adds nothing, so
        /// the only attribute here is the description.
        /// </summary>
        [Description("Pagamento de Contas Concessionárias"), ]
        PagamentoDeArrecadacoesDiversas = 33,

        [Description("DPVAT com código de barras")]
        TributoDPVATComCodigoDeBarras = 34,

        [Description("Pagamento de Tributos Fgts")]
        FGTSGFIP = 35,

        /// <summary>
        /// This description and the next hold the literal characters &amp;amp;, which C# keeps
        /// exactly as written. Only an XML or HTML consumer would render them as a single
        /// ampersand.
        /// </summary>
        [Description("Multas - Exclusivo J&amp;W")]
        MultasExclusivoJeW = 38,

        [Description("Multas Renainf - Exclusivo J&amp;W")]
        MultasRenainfExclusivoJeW = 39,

        [Description("Extrato de Conta Corrente")]
        ExtratoDeContaCorrente = 40,

        /// <summary>
        /// 36 and 37 have no member, and 42 is skipped between 41 and 43.
        /// </summary>
        [Description("TED - Outra Titularidade (1)")]
        TEDOutraTitularidade1 = 41,

        [Description("TED - Mesma Titularidade (1)")]
        TEDMesmaTitularidade1 = 43,

        [Description("Crédito em Conta Corrente Real Time")]
        CreditoemContaCorrenteRealTime = 44,

        /// <summary>
        /// 45 to 49 are unused. After 50 the next defined value is 66.
        /// </summary>
        [Description("Débito em Conta Corrente (2)")]
        DebitoEmContaCorrente = 50,

        [Description("Gare-Auto - Exclusivo J&amp;W")]
        GareautoExclusivoJeW = 66,

        /// <summary>
        /// 67 to 69 have no member, so the values move from 66 to 70.
        /// </summary>
        [Description("Extrato Para Gestão de Caixa")]
        ExtratoParaGestaoDeCaixa = 70,

        [Description("Depósito Judicial em Conta Corrente")]
        DepositoJudicialEmContaCorrente = 71,

        [Description("Depósito Judicial em Poupança")]
        DepositoJudicialEmPoupanca = 72,

        [Description("Extrato de Investimento com Solicitação de Extrato")]
        ExtratoDeInvestimento = 73,

        /// <summary>
        /// 91 is the highest member, and 74 to 90 have no member.
        /// </summary>
        [Description("GNRE e Tributos Estaduais com Código de Barras")]
        GNREeTributosComCodigoDeBarras = 91
    }
}
