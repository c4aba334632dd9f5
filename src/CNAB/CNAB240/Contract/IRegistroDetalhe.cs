using System;
using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract
{
    /// <summary>
    /// Interface que define o contrato de um registro de detalhe do lote no padrão do CNAB 240
    /// </summary>
    public interface IRegistroDetalhe : IRegistro, IItemDeRegistro
    {
        #region Propriedades

        /// <summary>
        /// Gets o segmento de serviço do registro
        /// </summary>
        public ICampoServico Servico { get; }

        #endregion Propriedades
    }

    /// <summary>
    /// Contrato que define a responsibilidade de identificar de você tem aceito o evento de menos valor na DDA
    /// </summary>
    public interface IRegistroDetalheDDA
    {
        /// <summary>
        /// Gets or sets número da agência do cliente pagador
        /// </summary>
        public string AgenciaClientePagador { get; set; }

        /// <summary>
        /// Gets or sets o CNPJ ou CPF do beneficiário
        /// </summary>
        public string CNPJCPFBeneficiario { get; set; }

        /// <summary>
        /// Gets or sets o CNPJ ou CPF do pagador
        /// </summary>
        public string CNPJCPFPagador { get; set; }

        /// <summary>
        /// Gets or sets código do banco que será o destino das remessas/retornos
        /// </summary>
        public Enumerations.Banco CodigoBanco { get; set; }

        /// <summary>
        /// Gets or sets o código de barras do boleto
        /// </summary>
        public string CodigoBarras { get; set; }

        /// <summary>
        /// Gets or sets código que identifica o tipo de movimento a ser acatado
        /// </summary>
        public Enumerations.CNAB.CodigoDeMovimento CodigoDeMovimento { get; set; }

        /// <summary>
        /// Gets or sets o número da conta do cliente pagador
        /// </summary>
        public string ContaClientePagador { get; set; }

        /// <summary>
        /// Gets or sets a data até quando pode ser realizado o pagamento do boleto com desconto
        /// </summary>
        public DateTime? DataDesconto { get; set; }

        /// <summary>
        /// Gets or sets a data até quando pode ser realizado o pagamento do boleto com desconto 2
        /// </summary>
        public DateTime? DataDesconto2 { get; set; }

        /// <summary>
        /// Gets or sets a data até quando pode ser realizado o pagamento do boleto com desconto 3
        /// </summary>
        public DateTime? DataDesconto3 { get; set; }

        /// <summary>
        /// Gets or sets a data de vencimento do boleto
        /// </summary>
        public DateTime? DataDeVencimento { get; set; }

        /// <summary>
        /// Gets or sets a data de emissão do boleto
        /// </summary>
        public DateTime? DataEmissao { get; set; }

        /// <summary>
        /// Gets or sets a data de juros para o boleto
        /// </summary>
        public DateTime? DataJuros { get; set; }

        /// <summary>
        /// Gets or sets a data que pode se ter pagto do boleto apos o vencimento
        /// </summary>
        public DateTime? DataLimitePagamento { get; set; }

        /// <summary>
        /// Gets or sets a data de multa para o boleto
        /// </summary>
        public DateTime? DataMulta { get; set; }

        /// <summary>
        /// Gets or sets o tipo de documento do boleto
        /// </summary>
        public Enumerations.Billet.EspecieTitulo EspecieDocumento { get; set; }

        /// <summary>
        /// Gets or sets a identificação do sacado
        /// </summary>
        public string IdentificacaoSacado { get; set; }

        /// <summary>
        /// Gets or sets as instruções a serem seguidas pelo banco para cobrança do pagamento
        /// </summary>
        public List<string> Instrucoes { get; }

        /// <summary>
        /// Gets or sets a linha digitável do boleto
        /// </summary>
        public string LinhaDigitavel { get; set; }

        /// <summary>
        /// Gets or sets o nome do banco registrando o evento
        /// </summary>
        public string NomeBanco { get; set; }

        /// <summary>
        /// Gets or sets o nome do beneficiário
        /// </summary>
        public string NomeBeneficiario { get; set; }

        /// <summary>
        /// Gets or sets o nome do pagador
        /// </summary>
        public string NomePagador { get; set; }

        /// <summary>
        /// Gets or sets o nome do sacado
        /// </summary>
        public string NomeSacado { get; set; }

        /// <summary>
        /// Gets or sets o número do documento do boleto
        /// </summary>
        public string NumeroDocumento { get; set; }

        /// <summary>
        /// Gets or sets se a pessoa do beneficiário é física ou jurídica
        /// </summary>
        public Enumerations.TipoDeInscricao TipoBeneficiario { get; set; }

        /// <summary>
        /// Gets or sets o código do tipo de desconto
        /// </summary>
        public Enumerations.Billet.TipoDesconto TipoDesconto { get; set; }

        /// <summary>
        /// Gets or sets o código do tipo de desconto 2
        /// </summary>
        public Enumerations.Billet.TipoDesconto TipoDesconto2 { get; set; }

        /// <summary>
        /// Gets or sets o código do tipo de desconto 3
        /// </summary>
        public Enumerations.Billet.TipoDesconto TipoDesconto3 { get; set; }

        /// <summary>
        /// Gets or sets o tipo de identificação do cliente que é sacado na emissão do boleto
        /// No caso de Itaú e Bradesco, vai ser um documento do pagador geralmente
        /// No caso de Sicredi, já preenche aqui o documento do sacador avalista (diferente do pagador, assim não fica vazio no Sicredi), caso exista.
        /// </summary>
        public Enumerations.TipoDeInscricao TipoIdentificacaoSacado { get; set; }

        /// <summary>
        /// Gets or sets código que identifica o tipo de calculo dos juros para o boleto
        /// </summary>
        public Enumerations.Billet.TipoJuros TipoJuros { get; set; }

        /// <summary>
        /// Gets or sets o tipo de condição de multa do boleto
        /// </summary>
        public Enumerations.Billet.TipoMulta TipoMulta { get; set; }

        /// <summary>
        /// Gets or sets se trata de uma pessoa física ou jurídica do pagador
        /// </summary>
        public Enumerations.TipoDeInscricao TipoPessoaPagador { get; set; }

        /// <summary>
        /// Gets or sets o valor do boleto
        /// </summary>
        public decimal Valor { get; set; }

        /// <summary>
        /// Gets or sets o valor do abatimento do boleto
        /// </summary>
        public decimal ValorAbatimento { get; set; }

        /// <summary>
        /// Gets or sets percentual do desconto a ser aplicado ao valor do boleto
        /// </summary>
        public decimal ValorPercentualDesconto { get; set; }

        /// <summary>
        /// Gets or sets percentual do desconto a ser aplicado ao valor do boleto 2
        /// </summary>
        public decimal ValorPercentualDesconto2 { get; set; }

        /// <summary>
        /// Gets or sets percentual do desconto a ser aplicado ao valor do boleto 3
        /// </summary>
        public decimal ValorPercentualDesconto3 { get; set; }

        /// <summary>
        /// Gets or sets o percentual do juros a ser aplicado ao valor do boleto
        /// </summary>
        public decimal ValorPercentualJuros { get; set; }

        /// <summary>
        /// Gets or sets o percentual da multa a ser aplicado ao valor do boleto
        /// </summary>
        public decimal ValorPercentualMulta { get; set; }
    }
}
