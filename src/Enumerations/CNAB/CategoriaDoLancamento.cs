using System.ComponentModel;

namespace DraroLix.Solutions.Primitives.Enumerations.CNAB
{
    /// <summary>
    /// Preenchido nas posições do CNAB destinadas a receber esta informação. Para saber como esse campo pode ser preenchido, vide 1.3.1.
    /// </summary>
    /// <remarks>
    /// # Novo: A partir de 01/07/2022, os bancos deverão enviar os códigos de histórico do CNAB400 (atual) preenchidos no CNAB240 (novo) como uma subcategoria da nova tabela de categorias.
    /// 
    /// ## Regras de validação
    /// 
    /// Nas posições dos Lançamentos do Sistema, Tipo de Pagamento e/ou Tipo de Crédito, o preenchimento deve ser como a seguir:
    /// 
    /// ### Opção 1 - Mesmo código do Histórico
    /// 
    /// g) Neste caso, o preenchimento da nova tabela no CNAB240 deverá ser feito com o próprio código do histórico, sem nenhuma alteração de formatação ou de conteúdo de tal forma que os clientes identifiquem a categoria na posição 223.
    /// 
    /// Será obrigatório que o código do histórico CNAB400/CNAB444 e o código na CategoriaDoLancamento do CNAB240 sejam iguais.
    /// 
    /// ### Opção 2 - Código correspondente ao Histórico
    /// 
    /// i) Neste caso, o preenchimento da nova tabela no CNAB240 deverá ser feito com o novo código de categoria no formato proposto segundo a tabela de de-para (identidade 3). As 900 novas categorias de código count poderão ser inseridas nas posições 223 a 225.
    /// 
    /// Será obrigatório que o código do histórico CNAB400/CNAB444 e o código na CategoriaDoLancamento do CNAB240 sejam convertidos de acordo com algoritmo que será fornecido pela FEBRAN, sob autorização da CNAB SP.
    /// 
    /// =====================================
    /// 
    /// ## Referencias
    /// * https://febraban.org.br/legislacoes-tecnicas/documentos/laboratorio-cnab/72/files/mobile/index.html#/book/7
    /// </remarks>
    public enum CategoriaDoLancamento : short
    {
        #region Padrao

        /// <summary>
        /// Zero is also what an unset field holds, so when no category is given the bank's history
        /// code is the one validated. Every other value fits in three digits, matching the
        /// positions 223 to 225 the remarks give for the category.
        /// </summary>
        [Description("Usar o código do histórico no banco para validação.")]
        UseCodigoHistoricoBanco = 0,

        #endregion
        #region Débito

        /// <summary>
        /// Debit codes sit in the 100s and credit codes in the 200s, so the hundreds digit gives
        /// the direction: 105 is a debit fee, 204 a credit reversal. The bare 100 and 200 are the
        /// generic entry for each side, used when no finer category applies.
        /// </summary>
        [Description("Débito")]
        Debito = 100,
        [Description("Cheque Compensado")]
        Debito_ChequeCompensado = 101,
        [Description("Encargos")]
        Debito_Encargos = 102,
        [Description("Estornos")]
        Debito_Estornos = 103,
        [Description("Lançamento Avisado")]
        Debito_LancamentoAvisado = 104,
        [Description("Tarifas")]
        Debito_Tarifas = 105,
        [Description("Aplicação")]
        Debito_Aplicacao = 106,
        [Description("Empréstimo/Financiamento")]
        Debito_Emprestimo_Financiamento = 107,
        [Description("Câmbio")]
        Debito_Cambio = 108,
        [Description("CPMF")]
        Debito_CPMF = 109,
        [Description("IOF")]
        Debito_IOF = 110,
        [Description("Imposto de Renda")]
        Debito_ImpostoDeRenda = 111,
        [Description("Pagamento Fornecedores")]
        Debito_PagamentoFornecedores = 112,
        [Description("Pagamentos Salário")]
        Debito_PagamentosSalario = 113,
        [Description("Saque Eletrônico")]
        Debito_SaqueEletronico = 114,
        [Description("Ações")]
        Debito_Acoes = 115,
        /// <summary>
        /// 116 has no member; 115 is followed by 117, so a 116 read from a file matches no name and
        /// stays a bare number.
        /// </summary>
        [Description("Transferência Entre Contas")]
        Debito_TransferenciaEntreContas = 117,
        [Description("Devolução da Compensação")]
        Debito_DevolucaoDaCompensacao = 118,
        [Description("Devolução de Cheque Depositado")]
        Debito_DevolucaoDeChequeDepositado = 119,
        [Description("Transferência Interbancária (DOC, TED, Pix)")]
        Debito_TransferenciaInterbancaria_DOC_TED = 120,
        [Description("Antecipação a Fornecedores")]
        Debito_AntecipacaoAFornecedores = 121,
        [Description("OC AEROPS")]
        Debito_OC_AEROPS = 122,
        [Description("Saque em Espécie")]
        Debito_SaqueEmEspecie = 123,
        [Description("Cheque Pago")]
        Debito_ChequePago = 124,
        [Description("Pagamentos Diversos")]
        Debito_PagamentosDiversos = 125,
        [Description("Pagamento de Tributos")]
        Debito_PagamentoDeTributos = 126,
        [Description("Cartão de Crédito Pagamento de Fatura de Cartão de Crédito da Própria IF")]
        Debito_CartaoDeCreditoPagamentoDeFaturaDeCartaoDeCreditoDaPropriaIF = 127,

        #endregion
        #region Crédito

        /// <summary>
        /// Credit codes are not debit codes plus 100. Transfer between accounts is 117 as a debit
        /// and 213 as a credit, and reversals are 103 and 204. Convert between the sides by name,
        /// never by adding an offset.
        /// </summary>
        [Description("Crédito")]
        Credito = 200,
        [Description("Depósito em Cheque")]
        Credito_DepositoEmCheque = 201,
        [Description("Crédito de Cobrança")]
        Credito_CreditoDeCobranca = 202,
        [Description("Devolução de Cheques")]
        Credito_DevolucaoDeCheques = 203,
        [Description("Estornos")]
        Credito_Estornos = 204,
        [Description("Lançamento Avisado")]
        Credito_LancamentoAvisado = 205,
        [Description("Resgate de Aplicação")]
        Credito_ResgateDeAplicacao = 206,
        [Description("Empréstimo/Financiamento")]
        Credito_Emprestimo_Financiamento = 207,
        [Description("Câmbio")]
        Credito_Cambio = 208,
        [Description("Transferência Interbancária (DOC, TED, Pix)")]
        Credito_TransferenciaInterbancaria_DOC_TED = 209,
        [Description("Ações")]
        Credito_Acoes = 210,
        [Description("Dividendos")]
        Credito_Dividendos = 211,
        [Description("Seguro")]
        Credito_Seguro = 212,
        [Description("Transferência Entre Contas")]
        Credito_TransferenciaEntreContas = 213,
        [Description("Depósitos Especiais")]
        Credito_DepositosEspeciais = 214,
        [Description("Devolução da Compensação")]
        Credito_DevolucaoDaCompensacao = 215,
        [Description("OCT (Ordem de Crédito por Teleprocessamento)")]
        Credito_OCT = 216,
        [Description("Pagamentos Fornecedores")]
        Credito_PagamentosFornecedores = 217,
        [Description("Pagamentos Diversos")]
        Credito_PagamentosDiversos = 218,
        [Description("Recebimento de Salário")]
        Credito_RecebimentoDeSalario = 219,
        [Description("Depósito em Espécie")]
        Credito_DepositoEmEspecie = 220,
        [Description("Pagamento de Tributos")]
        Credito_PagamentoDeTributos = 221,
        [Description("Cartão de Recebíveis de Cartão de Crédito")]
        Credito_CartaoDeCreditoRecebiveisDeCartaoDeCredito = 222,
        /// <summary>
        /// 223 is the highest credit code; any new credit category must stay below 300 to keep the
        /// hundreds rule above.
        /// </summary>
        [Description("Crédito Pix via QrCode")]
        CraditoPixViaQrCode = 223,
        #endregion
        #region Lançamento

        /// <summary>
        /// 500 is outside both the 100s and 200s, so a test on the hundreds digit treats it as
        /// neither debit nor credit.
        /// </summary>
        [Description("Lançamentos Futuros")]
        Lancamentos_Futuros = 500,

        #endregion
    }


}
