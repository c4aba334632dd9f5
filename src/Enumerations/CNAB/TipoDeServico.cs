/*
 * Names the service types in a short-backed enum, with Portuguese descriptions covering
 * collection, reconciliation, consigned-payroll operations and many kinds of payment. Values run
 * from 1 to 98 with gaps, so a cast can produce an unnamed value, and 0, the default, has no
 * member. Several identifiers contain accented letters, which C# accepts, so code referencing them
 * must match the exact spelling.
 */
using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    public enum TipoDeServico : short
    {
        [Description("Cobrança")]
        Cobranca = 1,

        /// <summary>
        /// No member has 2, so the list goes from 1 to 3.
        /// </summary>
        [Description("Boleto de Pagamento Eletrônico")]
        BoletoDePagamentoEletronico = 3,

        [Description("Conciliação Bancária")]
        ConciliacaoBancaria = 4,

        /// <summary>
        /// Débitos, and CustódiaDeCheques just below, are identifiers containing accented letters.
        /// </summary>
        [Description("Débitos")]
        Débitos = 5,

        [Description("Custódia de Cheques")]
        CustódiaDeCheques = 6,

        [Description("Gestão de Caixa - Transferência de Valores entre Contas de mesma Titularidade")]
        GestaoDeCaixa = 7,

        [Description("Consulta/Informação Margem")]
        Consulta_InformacaoMargem = 8,

        [Description("Averbação da Consignação / Retenção")]
        AverbacaoDaConsignacao_Retencao = 9,

        [Description("Pagamento de Dividendos")]
        PagamentoDividendos = 10,

        [Description("Manutenção da Consignação (Valor da Parcela)")]
        ManutencaoDaConsignacao = 11,

        [Description("Consignação de Parcelas (Novo Valor)")]
        ConsignacaoDeParcelas = 12,

        [Description("Glosa da Consignação")]
        GlosaDaConsignacao = 13,

        [Description("Consulta de Tributos a Pagar (DARE-SP)")]
        ConsultaDeTributosAPagar = 14,

        /// <summary>
        /// 15 to 19 have no member, so payments start at 20. Within this stretch 21, 24, 27, 28 and
        /// 31 are also unused.
        /// </summary>
        [Description("Pagamento a Fornecedor")]
        PagamentoFornecedor = 20,

        [Description("Pagamento de Tributos ( DARF Normal)")]
        PagamentoDeContasTributosEImpostos = 22,

        /// <summary>
        /// This identifier contains the letter õ, so it must be referenced with that exact
        /// spelling.
        /// </summary>
        [Description("Interoperabilidade entre Contas de Instituições de Pagamentos")]
        InteroperabilidadeEntreContasDeInstituicõesDePagamentos = 23,

        [Description("Compror")]
        Compror = 25,

        [Description("Compror Rotativo")]
        ComprorRotativo = 26,

        [Description("Alegações do Pagador")]
        AlegacaoDoPagador = 29,

        [Description("Pagamento de Salários")]
        PagamentoSalarios = 30,

        [Description("Pagamento de Honorários")]
        PagamentoDeHonorarios = 32,

        [Description("Pagamento de Bolsa Auxílio")]
        PagamentoDeBolsaAuxilio = 33,

        [Description("Pagamento de Pró-Labore")]
        PagamentoDePrebenda = 34,

        /// <summary>
        /// From here the values rise in steps (40, 41, 50, 60, 70, 75, 77, 80, 90, 98), leaving
        /// every number in between without a member.
        /// </summary>
        [Description("Vendor")]
        Vendor = 40,

        [Description("Vendor a Termo")]
        VendorATermo = 41,

        [Description("Pagamento de Sinistros Segurados")]
        PagamentoSinistrosSegurados = 50,

        [Description("Pagamento de Despesas com Viajantes em Trânsito")]
        PagamentoDespesasViajanteEmTransito = 60,

        [Description("Pagamento Autorizado")]
        PagamentoAutorizado = 70,

        [Description("Pagamento de Credenciados")]
        PagamentoCredenciados = 75,

        [Description("Pagamento de Remuneração")]
        PagamentoDeRemuneracao = 77,

        [Description("Pagamento de Representantes/ Vendedores Autorizados")]
        PagamentoRepresentantes_VendedoresAutorizados = 80,

        /// <summary>
        /// PagamentoBenefícios also contains an accented letter.
        /// </summary>
        [Description("Pagamento de Benefícios")]
        PagamentoBenefícios = 90,

        [Description("Pagamentos Diversos")]
        PagamentosDiversos = 98
    }
}
