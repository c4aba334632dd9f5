using DraroLix.Solutions.Primitives.Billet.Models;
using DraroLix.Solutions.Primitives.Contract.Request;

namespace DraroLix.Solutions.Primitives.Abstractions.Request
{
    /// <summary>
    /// Base class for the requests when sacado section is necessary
    /// </summary>
    public abstract class PayeeRequestBase : RequestBase, IPayeeRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PayeeRequestBase"/> class
        /// </summary>
        protected PayeeRequestBase()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PayeeRequestBase"/> class
        /// </summary>
        /// <param name="beneficiario">The payee</param>
        protected PayeeRequestBase(Beneficiario beneficiario)
        {
            // Beneficiario is virtual, so a derived override of its setter runs here, before the
            // derived constructor body has run. Serialization of this property is controlled by
            // ShouldSerializeBeneficiario, which derived types may override to return false.
            Beneficiario = beneficiario;
        }

        /// <summary>
        /// Gets or sets the payee
        /// </summary>
        public virtual Beneficiario Beneficiario { get; set; }

        /// <summary>
        /// Indicates whether the <see cref="Beneficiario"/> must be serialized
        /// </summary>
        /// <remarks>
        /// This is meance of <see cref="Newtonsoft.Json"/> utilization
        /// </remarks>
        /// <returns><c>true</c> to serialize the property</returns>
        public virtual bool ShouldSerializeBeneficiario() => true;
    }
}
