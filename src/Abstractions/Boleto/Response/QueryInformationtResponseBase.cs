using System;
using DraroLix.Solutions.Primitives.Abstractions.Response;
using DraroLix.Solutions.Primitives.Billet;
using DraroLix.Solutions.Primitives.Billet.Models;
using DraroLix.Solutions.Primitives.Contract.Billet.Response;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using DraroLix.Solutions.Primitives.PDF.Models;
using DraroLix.Solutions.Primitives.PIX.QrCode;
using Newtonsoft.Json;

namespace DraroLix.Solutions.Primitives.Abstractions.Boleto.Response
{
    /// <summary>
    /// Base class for QueryInformationResponse methods
    /// </summary>
    public abstract class QueryInformationtResponseBase : ResponseBase, IQueryInformationResponse
    {
        /// <summary>
        /// Backing field for the lazy default; assigning null makes the next read return
        /// DataPrevisaoCredito.Default again. PdfContent carries JsonProperty Order 1000 so
        /// Newtonsoft.Json writes it after the other properties.
        /// </summary>
        private DataPrevisaoCredito _dataPrevisaoCredito;

        /// <summary>
        /// Gets or sets the bar code
        /// </summary>
        public string CodigoBarras { get; set; }

        /// <summary>
        /// Gets or sets the emission date
        /// </summary>
        public DateTime? DataEmissao { get; set; }

        /// <summary>
        /// Gets or sets the liquidity date
        /// </summary>
        public DateTime? DataLiquidacao { get; set; }

        /// <summary>
        /// Gets or sets the data wich the amount will be credited
        /// </summary>
        public DataPrevisaoCredito DataPrevisaoCredito { get => _dataPrevisaoCredito ??= DataPrevisaoCredito.Default; set => _dataPrevisaoCredito = value; }

        /// <summary>
        /// Gets or sets the expiration date
        /// </summary>
        public DateTime? DataVencimento { get; set; }

        /// <summary>
        /// Gets or sets the paying line
        /// </summary>
        public string LinhaDigitavel { get; set; }

        /// <summary>
        /// Gets or sets the inside company number
        /// </summary>
        public string NumeroNaEmpresa { get; set; }

        /// <summary>
        /// Gets or sets the bank number
        /// </summary>
        public string NumeroNoBanco { get; set; }

        /// <summary>
        /// Gets or sets the payer
        /// </summary>
        public Pagador Pagador { get; set; }

        /// <summary>
        /// Gets or sets the PDF content
        /// </summary>
        [JsonProperty(Order = 1000)]
        public PDFContent PdfContent { get; set; }

        /// <summary>
        /// Gets or sets the payment detail when the PIX has been generated
        /// </summary>
        public PIXBoletoPaymentDetail PIXPagamentoDetalhe { get; set; }

        /// <summary>
        /// Gets or sets the qrCode content
        /// </summary>
        public QrCodeContent QrCodeContent { get; set; }

        /// <summary>
        /// Gets or sets the billet status
        /// </summary>
        public SituacaoBoleto Situacao { get; set; }

        /// <summary>
        /// Gets or sets the liquidity type
        /// </summary>
        public TipoLiquidacao TipoLiquidacao { get; set; }

        /// <summary>
        /// Gets or sets the value
        /// </summary>
        public decimal Valor { get; set; }

        /// <summary>
        /// Gets or sets the amount of discount granted
        /// </summary>
        public decimal ValorAbatimento { get; set; }

        /// <summary>
        /// Gets or sets the amount of discount granted that is proposed
        /// </summary>
        public decimal ValorAbatimentoProposto { get; set; }

        /// <summary>
        /// Gets or sets the amount of discount
        /// </summary>
        public decimal ValorDesconto { get; set; }

        /// <summary>
        /// Gets or sets the fees amount
        /// </summary>
        public decimal ValorJuros { get; set; }

        /// <summary>
        /// Gets or sets the amount of the liquidity
        /// </summary>
        public decimal ValorLiquidado { get; set; }

        /// <summary>
        /// Gets or sets the penalty amount
        /// </summary>
        public decimal ValorMulta { get; set; }
    }
}
