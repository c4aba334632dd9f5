using DraroLix.Solutions.Primitives.Billet;
using DraroLix.Solutions.Primitives.Billet.Models;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using DraroLix.Solutions.Primitives.FichaAceite.Models;
using DraroLix.Solutions.Primitives.PDF.Models;
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroLix.Solutions.Primitives.Contract.Billet
{
    /// <summary>
    /// Defines the base class for billets creation and management
    /// </summary>
    public interface IBillet
    {
        /// <summary>
        /// Gets or sets whether the billet has acceptance
        /// </summary>
        bool Aceite { get; set; }

        /// <summary>
        /// Gets or sets the pickup agency
        /// </summary>
        /// <remarks>
        /// Used in CNAB 400 with Sicredi bank (748). Informs which agency will collect the payment.
        /// Only works when the software house is in the bank's sandbox environment.
        /// Not applicable for Cresol (133) and Banco do Brasil (1) CNAB 400.
        /// </remarks>
        string AgenciaColetora { get; set; }

        /// <summary>
        /// Gets or sets the guarantor (co-obligor)
        /// </summary>
        Avalista Avalista { get; set; }

        /// <summary>
        /// Gets or sets the wallet (without wallet variation)
        /// </summary>
        string Carteira { get; set; }

        /// <summary>
        /// Gets or sets the numeric bar code
        /// </summary>
        /// <remarks>CNAB 240 only</remarks>
        string CodigoBarraNumerico { get; set; }

        /// <summary>
        /// Gets or sets information about discount according to Appendix A of the bank's manual
        /// </summary>
        Desconto Desconto { get; set; }

        /// <summary>
        /// Gets or sets the number of days to wait until billet write-off
        /// </summary>
        /// <remarks>Used only for CNAB 400 layout</remarks>
        int? DiasParaBaixaOuDevolucao { get; set; }

        /// <summary>
        /// Gets or sets the check digit of our number
        /// </summary>
        string DigitoVerificadorNumeroNoBanco { get; set; }

        /// <summary>
        /// Gets or sets the emission date of the billet
        /// </summary>
        DateTime Emissao { get; set; }

        /// <summary>
        /// Gets or sets the document type according to Appendix C of the bank's manual
        /// </summary>
        [Required]
        EspecieTitulo? Especie { get; set; }

        /// <summary>
        /// Gets or sets the billet acceptance form content
        /// </summary>
        FichaAceiteConfig FichaAceiteConfig { get; set; }

        /// <summary>
        /// Gets or sets the distribution identification according to Appendix E
        /// </summary>
        /// <remarks>Mandatory for CNAB 240, but is used only at Banco do Brasil</remarks>
        IdentificacaoDistribuicao? IdentificacaoDistribuicao { get; set; }

        /// <summary>
        /// Gets or sets the billet issuance identification
        /// </summary>
        /// <remarks>Mandatory for Bradesco in CNAB 400, Cresol in CNAB 400 and required for specific modalities in CNAB 240</remarks>
        IdentificacaoEmissao? IdentificacaoEmissao { get; set; }

        /// <summary>
        /// Gets or sets interest charged per day of delay according to Appendix B
        /// </summary>
        Juros Juros { get; set; }

        /// <summary>
        /// Gets or sets the paying line
        /// </summary>
        string LinhaDigitavel { get; set; }

        /// <summary>
        /// Gets or sets the messages, that can used to display into the billet.
        /// </summary>
        string[] Mensagens { get; set; }

        /// <summary>
        /// Gets or sets the messages which appears into the receipt
        /// </summary>
        string[] MensagensRecibo { get; set; }

        /// <summary>
        /// Gets or sets the fine to be charged when paying out of deadline according to Appendix B
        /// </summary>
        Multa Multa { get; set; }

        /// <summary>
        /// Gets or sets the number of days for generic billet payment limit (45, 60, 90, 120). Session not mandatory.
        /// </summary>
        /// <remarks>Used by Sicredi for CNAB 400 and CNAB 240. Used by BB (CNAB 240) only when CodigoCarteiraComplemento is 35</remarks>
        int? NumeroDiasLimiteRecebimento { get; set; }

        /// <summary>
        /// Gets or sets the company's billet number
        /// </summary>
        string NumeroNaEmpresa { get; set; }

        /// <summary>
        /// Gets or sets our number of the bank without check digit
        /// </summary>
        string NumeroNoBanco { get; set; }

        /// <summary>
        /// Gets or sets the parcel number
        /// </summary>
        int NumeroParcela { get; set; }

        /// <summary>
        /// Gets or sets the wallet variation number (Optional)
        /// </summary>
        string NumeroVariacaoCarteira { get; set; }

        /// <summary>
        /// Gets or sets the billet payer
        /// </summary>
        Pagador Pagador { get; set; }

        /// <summary>
        /// Gets or sets the generation configuration of the PDF file for the this billet instance
        /// </summary>
        PDFConfig PDFConfig { get; set; }

        /// <summary>
        /// Gets or sets whether receipt without discounts is allowed
        /// </summary>
        /// <remarks>Y = Yes, N = No. Used only for CNAB 400</remarks>
        char PermiteRecebimentoParcial { get; set; }

        /// <summary>
        /// Gets or sets the billet PIX configuration
        /// </summary>
        PIXBilletConfig PIXConfig { get; set; }

        /// <summary>
        /// Gets or sets the protest configuration
        /// </summary>
        Protesto Protesto { get; set; }

        /// <summary>
        /// Gets or sets the billet write-off or return condition type
        /// </summary>
        TipoBaixaDevolucao? TipoBaixaDevolucao { get; set; }

        /// <summary>
        /// Gets or sets the discount amount
        /// </summary>
        decimal ValorAbatimento { get; set; }

        /// <summary>
        /// Gets or sets the IOF amount
        /// </summary>
        decimal ValorIOF { get; set; }

        /// <summary>
        /// Gets or sets the nominal amount of the issue
        /// </summary>
        decimal ValorNominal { get; set; }

        /// <summary>
        /// Gets or sets the maturity date
        /// </summary>
        DateTime Vencimento { get; set; }
    }
}
