using DraroLix.Solutions.Primitives.Contract.Billet;
using DraroLix.Solutions.Primitives.Converters;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using DraroLix.Solutions.Primitives.FichaAceite.Models;
using DraroLix.Solutions.Primitives.PDF.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;


namespace DraroLix.Solutions.Primitives.Billet.Models
{
    /// <summary>
    /// Este é o objeto que define os dados do boleto.
    /// </summary>
    public class Boleto: IBillet
    {
        /// <summary>
        /// Identificação que nomeia a ficha de compensação como "A" “de aceite” ou “N” “de não aceite”.
        /// </summary>
        public bool Aceite { set; get; }

        /// <summary>
        /// É uma agência do Sicoob responsável por receber o título
        /// vencido parcial(baixa devolução) para cobrar os seus juros,
        /// multa e/ou valor residual após o processamento.
        /// </summary>
        public string AgenciaColetora { set; get; }

        /// <summary>
        /// Dados do Avalista (opcional)
        /// </summary>
        public Avalista Avalista { set; get; }

        /// <summary>
        /// Dados do beneficiário.
        /// </summary>
        public Beneficiario Beneficiario { set; get; }

        /// <summary>
        /// Número da carteira que o Boleto será cadastrado.
        /// </summary>
        [JsonConverter(typeof(IntegerToStringConverter))]
        public string Carteira { set; get; }

        /// <summary>
        /// Número do código de barras.
        /// <para />
        /// Pode ser usado para busca do código de barras.
        /// </summary>
        public string CodigoBarraNumerico { set; get; }

        /// <summary>
        /// Obj que define o desconto inserido neste título.
        /// </summary>
        public Desconto Desconto { set; get; }

        /// <summary>
        /// Número de dias corridos para baixa/devolução.
        /// </summary>
        public int? DiasParaBaixaOuDevolucao { set; get; }

        /// <summary>
        /// Esse parâmetro pode ser usado caso seja necessário enviar o dígito
        /// verificador do campo NossoNúmero. (Acesso sob submissão, consulte seu gerente.)
        /// </summary>
        public string DigitoVerificadorNumeroNoBanco { set; get; }

        /// <summary>
        /// Data de emissao do Boleto.
        /// </summary>
        [Required]
        public DateTime Emissao { set; get; }

        /// <summary>
        /// Defini a espécie do documento.
        /// </summary>
        [Required]
        public EspecieTitulo? Especie { set; get; }

        /// <summary>
        /// Configurações da Ficha de Aceite.
        /// </summary>
        public FichaAceiteConfig FichaAceiteConfig { set; get; }

        /// <summary>
        /// Usado para identificar a quem a emissão do boleto pertence.
        /// </summary>
        public IdentificacaoDistribuicao? IdentificacaoDistribuicao { set; get; }

        /// <summary>
        /// Valor fixo codificado pelo banco informando que os boletos foram emitidos pelo beneficiário.
        /// </summary>
        public IdentificacaoEmissao? IdentificacaoEmissao { set; get; }

        /// <summary>
        /// Objeto que define a alteração de juros inserida por este título.
        /// </summary>
        public Juros Juros { get; set; }

        /// <summary>
        /// Linha digitavel do boleto válida para pagamentos.
        /// <para />
        /// Pode ser usado para busca da Linha Digitavel.
        /// </summary>
        public string LinhaDigitavel { get; set; }

        /// <summary>
        /// Mensagens que serão exibidas no recibo do pagador.
        /// <para />
        /// As mensagens exibidas neste campo serão impressas no bloco de instruções existente na Ficha de Compensação.
        /// </summary>
        public string[] Mensagens { get; set; }

        /// <summary>
        /// Mensagens que serão exibidas no recibo do pagador.
        /// <para />
        /// Mensagens exibidas neste campo serão impressas no bloco de instruções da parte que fica com o pagador após o pagamento.
        /// </summary>
        public string[] MensagensRecibo { get; set; }

        /// <summary>
        /// Objeto que define a multa inserida neste título.
        /// </summary>
        public Multa Multa { get; set; }

        /// <summary>
        ///  Número de dias para limite de recebimento de títulos with blockStatus "02" - (Agencia Despersonalizada).
        /// </summary>
        public int? NumeroDiasLimiteRecebimento { set; get; }

        /// <summary>
        /// Número usado e controlado pelo cliente.
        /// <para />
        /// Usado no corpo do boleto digitado como Nosso Número
        /// </summary>
        public string NumeroNaEmpresa { set; get; }

        /// <summary>
        /// Número identificador do Boleto Bancário.
        /// <para />
        /// Usado para localizar o título no banco.
        /// </summary>
        public string NumeroNoBanco { set; get; }

        /// <summary>
        /// The installment defaults to 1.
        /// </summary>
        private int _numeroParcela = 1;
        /// <summary>
        /// Número da parcela do Boleto Bancário.
        /// <para />
        /// <see langword="default"/> 1
        /// </summary>
        public int NumeroParcela
        {
            set => _numeroParcela = value;
            // Zero or negative values read back as 1 and are stored as 1, so the property never
            // yields a value below 1.
            get => _numeroParcela > 0 ? _numeroParcela : _numeroParcela = 1;
        }

        /// <summary>
        /// Número do identificador do plano de serviços contratado
        /// <para />
        /// Usado para refinar a instrução da máquina na remessa do arquivo CNAB.
        /// </summary>
        [JsonConverter(typeof(IntegerToStringConverter))]
        public string NumeroVariacaoCarteira { set; get; }

        /// <summary>
        /// Dados do pagador do título.
        /// </summary>
        [Required]
        public Pagador Pagador { set; get; }

        /// <summary>
        /// Configurações para geração do PDF.
        /// </summary>
        public PDFConfig PDFConfig { get; set; }

        /// <summary>
        /// Configurações da ficha de compensação do boleto.
        /// </summary>
        public PIXBilletConfig PIXConfig { get; set; }

        /// <summary>
        /// Código numérico válido para baixa
        /// </summary>
        public Protesto Protesto { get; set; }
        
        /// <summary>
        /// Tipo de baixa a ser feita em caso de devolução
        /// </summary>
        public TipoBaixaDevolucao? TipoBaixaDevolucao { set; get; }

        /// <summary>
        /// Valor em reais de abatimento.
        /// </summary>
        public decimal ValorAbatimento { set; get; }

        /// <summary>
        /// Valor do Imposto sobre Operações Financeiras
        /// </summary>
        public decimal ValorIOF { set; get; }

        /// <summary>
        /// Valor nominal do Bólieto.
        /// </summary>
        [Required]
        public decimal ValorNominal { set; get; }

        /// <summary>
        /// Data do vencimento. O formato da data deve ser YYYY-MM-DD. Não pode ser menor que a data atual.
        /// </summary>
        [Required]
        public DateTime Vencimento { set; get; }

        /// <summary>
        /// Título com recebimento parcial: Sim = S, Não = N (default)
        /// </summary>
        public char PermiteRecebimentoParcial { set; get; } = 'N';

        /// <summary>
        /// Cria o título como teste. (Caixa)
        /// </summary>
        public bool Testing { set; get; } = true;
    }
}
