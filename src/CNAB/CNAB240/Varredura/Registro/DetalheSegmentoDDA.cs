/*
 * Holds one detail record of a DDA scan: a bill's bank, due date, amount, beneficiary and payer
 * data, interest, fine and discount terms, barcode and typeable line. Every bill value is a plain
 * settable property with no parsing or checks of its own, so whoever reads the scan fills them in.
 * The constructor marks the control as a detail record and sets the service to the DDA detail
 * service.
 */
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Abstractions;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Campo;
using DraroLix.Solutions.Primitives.CNAB.CNAB240.Contract;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using DraroLix.Solutions.Primitives.Enumerations.CNAB;
using System;
using System.Collections.Generic;

namespace DraroLix.Solutions.Primitives.CNAB.CNAB240.Varredura.Registro
{
    /// <summary>
    /// Detalhe de segmento da varredura DDA
    /// </summary>
    public class DetalheSegmentoDDA : RegistroBase, IRegistroDetalheDDA, IRegistroDetalhe
    {
        #region Campos

        /// <summary>
        /// Serviço do registro 
        /// </summary>
        public ICampoServico Servico { get; }

        public EspecieTitulo EspecieDocumento { get; set; }

        public Banco CodigoBanco { get; set; }   

        public CodigoDeMovimento CodigoDeMovimento { get; set; }

        public string NomeBanco { get; set; }

        /// <summary>
        /// The dates are nullable, so a bill with no date for a field can leave it null instead of
        /// using a default date.
        /// </summary>
        public DateTime? DataDeVencimento { get; set; }

        public decimal Valor { get; set; }

        public TipoDeInscricao TipoBeneficiario { get; set; }

        public string CNPJCPFBeneficiario { get; set; }

        public string NomeBeneficiario { get; set; }

        public DateTime? DataEmissao { get; set; }

        public string NumeroDocumento { get; set; }

        public TipoDeInscricao TipoPessoaPagador { get; set; }


        public string CNPJCPFPagador { get; set; }

        public string IdentificacaoSacado { get; set; }

        public TipoDeInscricao TipoIdentificacaoSacado { get; set; }

        public string NomePagador { get; set; }

        public string NomeSacado { get; set; }

        public DateTime? DataJuros { get; set; }

        public DateTime? DataMulta { get; set; }

        /// <summary>
        /// Discounts come in three numbered sets. Each set has its own date, type and value or
        /// percentage, in fields with the same suffix.
        /// </summary>
        public DateTime? DataDesconto { get; set; }

        public DateTime? DataDesconto2 { get; set; }

        public DateTime? DataDesconto3 { get; set; }

        public decimal ValorAbatimento { get; set; }

        public TipoDesconto TipoDesconto { get; set; }

        public TipoDesconto TipoDesconto2 { get; set; }

        public TipoDesconto TipoDesconto3 { get; set; }

        public TipoJuros TipoJuros { get; set; }

        public TipoMulta TipoMulta { get; set; }

        public decimal ValorPercentualDesconto { get; set; }

        public decimal ValorPercentualDesconto2 { get; set; }

        public decimal ValorPercentualDesconto3 { get; set; }

        public decimal ValorPercentualMulta { get; set; }

        public decimal ValorPercentualJuros { get; set; }

        public DateTime? DataLimitePagamento { get; set; }

        private List<string> _instrucoes;
        /// <summary>
        /// Created on first use, so Instrucoes is never null. Every read returns the same list, so
        /// lines added to it are kept.
        /// </summary>
        public List<string> Instrucoes => _instrucoes ?? (_instrucoes = new List<string>());

        public string CodigoBarras { get; set; }

        public string LinhaDigitavel { get; set; }

        public string AgenciaClientePagador { get; set; }

        public string ContaClientePagador { get; set; }
        #endregion Campos

        #region Construtores

        /// <summary>
        /// Construtor
        /// </summary>
        public DetalheSegmentoDDA() : base(new Controle { Registro = TipoDeRegistro240.RegistrosDeDetalhe })
        {
            // Servico is read-only, so the DDA detail service set here stays for the life of the
            // record.
            Servico = new ServicoDetalheVarreduraDDA();
        }
        #endregion Construtores
    }
}
