using DraroLix.Solutions.Primitives.Billet.Models;
using DraroLix.Solutions.Primitives.Contract.Billet;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using DraroLix.Solutions.Primitives.PDF.Models;
using System;

namespace DraroLix.Solutions.Primitives.Contract.Billet.Response
{
    /// <summary>
    /// Defines the contract for the QueryInformation methods
    /// </summary>
    public interface IQueryInformationResponse : IBilletResponse
    {
        /// <summary>
        /// Gets or sets the bar code
        /// </summary>
        string CodigoBarras { get; set; }

        /// <summary>
        /// Gets or sets the emission date
        /// </summary>
        DateTime? DataEmissao { get; set; }

        /// <summary>
        /// Gets or sets the liquidity date
        /// </summary>
        DateTime? DataLiquidacao { get; set; }

        /// <summary>
        /// Gets or sets the expiration date
        /// </summary>
        DateTime? DataVencimento { get; set; }

        /// <summary>
        /// Gets or sets the paying line
        /// </summary>
        string LinhaDigitavel { get; set; }

        /// <summary>
        /// Gets or sets the inside company number
        /// </summary>
        string NumeroNaEmpresa { get; set; }

        /// <summary>
        /// Gets or sets the bank number
        /// </summary>
        string NumeroNoBanco { get; set; }

        /// <summary>
        /// Gets or sets the payer
        /// </summary>
        Pagador Pagador { get; set; }

        /// <summary>
        /// Gets or sets the PDF content
        /// </summary>
        PDFContent PdfContent { get; set; }

        /// <summary>
        /// Gets or sets the billet status
        /// </summary>
        SituacaoBoleto Situacao { get; set; }

        /// <summary>
        /// Gets or sets the liquidity type
        /// </summary>
        TipoLiquidacao TipoLiquidacao { get; set; }

        /// <summary>
        /// Gets or sets the value
        /// </summary>
        decimal Valor { get; set; }

        /// <summary>
        /// Gets or sets the amount of discount granted
        /// </summary>
        decimal ValorAbatimento { get; set; }

        /// <summary>
        /// Gets or sets the amount of discount granted that is proposed
        /// </summary>
        decimal ValorAbatimentoProposto { get; set; }

        /// <summary>
        /// Gets or sets the amount of discount
        /// </summary>
        decimal ValorDesconto { get; set; }

        /// <summary>
        /// Gets or sets the fees amount
        /// </summary>
        decimal ValorJuros { get; set; }

        /// <summary>
        /// Gets or sets the amount of the liquidity
        /// </summary>
        decimal ValorLiquidado { get; set; }

        /// <summary>
        /// Gets or sets the penalty amount
        /// </summary>
        decimal ValorMulta { get; set; }
    }
}
