using DraroLix.Solutions.Primitives.Billet.Models;
using DraroLix.Solutions.Primitives.Contract.Billet.Request;

namespace DraroLix.Solutions.Primitives.Abstractions.Boleto.Request
{
    /// <summary>
    /// Base class to Create Billet
    /// </summary>
    public abstract class RegisterRequestBase : Billet.Models.Boleto, IRegisterRequest
    {
        /// <summary>
        /// Gets or sets the credentials identifier (token)
        /// </summary>
        public string ConfigurationId { get; set; }

        /// <summary>
        /// Indicates whether the <see cref="ConfigurationId"/> must be serialized
        /// </summary>
        /// <remarks>
        /// This is meance of <see cref="Newtonsoft.Json"/> utilization
        /// </remarks>
        /// <returns><c>true</c> to serialize the property</returns>
        public virtual bool ShouldSerializeConfigurationId() => false;
    }
}
