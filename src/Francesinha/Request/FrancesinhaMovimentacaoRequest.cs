using DraroLix.Solutions.Primitives.Abstractions.Request;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.Enumerations.Francesinha;
using System;

namespace DraroLix.Solutions.Primitives.Francesinha.Request
{
    /// <summary>
    /// Representa uma requisição de movimentação de Francesinha.
    /// </summary>
    public class FrancesinhaMovimentacaoRequest : RequestBase
    {
        #region Properties

        /// <summary>
        /// Agência do beneficiário.
        /// </summary>
        public string Agencia { get; set; }

        /// <summary>
        /// Banco beneficiário.
        /// </summary>
        public Banco Banco { get; set; }

        /// <summary>
        /// Conta do beneficiário.
        /// </summary>
        public string Conta { get; set; }

        /// <summary>
        /// Data de fim da movimentação.
        /// </summary>
        public DateTime? DataFimMovimentacao { get; set; }

        /// <summary>
        /// Data de início da movimentação.
        /// </summary>
        public DateTime? DataInicioMovimentacao { get; set; }

        /// <summary>
        /// Dígito verificador da conta.
        /// </summary>
        public string DigitoVerificadorConta { get; set; }

        /// <summary>
        /// Nome do pagador.
        /// </summary>
        public string NomePagador { get; set; }

        /// <summary>
        /// Número da carteira.
        /// </summary>
        public string NumeroCarteira { get; set; }

        /// <summary>
        /// Número na empresa.
        /// </summary>
        public string NumeroNaEmpresa { get; set; }

        /// <summary>
        /// Número no banco.
        /// </summary>
        public string NumeroNoBanco { get; set; }

        /// <summary>
        /// Tipo de cobrança.
        /// </summary>
        public TipoCobranca? TipoCobranca { get; set; }

        /// <summary>
        /// Tipo de movimentação.
        /// </summary>
        public TipoMovimentacao? TipoMovimentacao { get; set; }

        #endregion Properties
    }
}
