using DraroLix.Solutions.Primitives.Abstractions.Request;
using DraroLix.Solutions.Primitives.Contract.Billet.Request;
using DraroLix.Solutions.Primitives.Enumerations.Billet;
using DraroLix.Solutions.Primitives.Enumerations.Instructions;
using System;
using System.ComponentModel.DataAnnotations;

namespace DraroLix.Solutions.Primitives.Abstractions.Boleto.Request
{
    /// <summary>
    /// Base class for the put instructions requests methods
    /// </summary>
    public abstract class PutInstructionsRequestBase : PayeeRequestBase, IPutInstructionsRequest
    {
        /// <summary>
        /// Gets or sets the date field value
        /// </summary>
        public DateTime Data { get; set; }

        /// <summary>
        /// Gets or sets the instruction
        /// </summary>
        [Required]
        public Instrucao? Instrucao { get; set; }

        /// <summary>
        /// Gets or sets the sub instruction
        /// </summary>
        public InstrucaoAdicional? InstrucaoAdicional { get; set; }

        /// <summary>
        /// Gets or sets the bank number - "nosso número"
        /// </summary>
        public string NossoNumero { get; set; }

        /// <summary>
        /// Gets or sets the bank number - "nosso número". Is a map for <see cref="NossoNumero"/>
        /// </summary>
        public string NumeroNoBanco { get => NossoNumero; set => NossoNumero = value; }

        /// <summary>
        /// Gets or sets the amount of days for a discount
        /// </summary>
        public int? QuantidadeDiasDesconto { get; set; }

        /// <summary>
        /// Gets or sets the final company number
        /// </summary>
        public string SeuNumero { get; set; }

        /// <summary>
        /// Gets or sets the discount type
        /// </summary>
        public TipoDesconto TipoDesconto { get; set; }

        /// <summary>
        /// Gets or sets the value field to changes
        /// </summary>
        public object Valor { get; set; }
    }
}
