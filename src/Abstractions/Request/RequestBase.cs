using DraroLix.Solutions.Primitives.Contract.Request;

namespace DraroLix.Solutions.Primitives.Abstractions.Request
{
    /// <summary>
    /// Base class for the requests
    /// </summary>
    public abstract class RequestBase : IRequest
    {
        /// <summary>
        /// Gets or sets the credentials identifier (token)
        /// </summary>
        public string ConfigurationId { get; set; }

        /// <summary>
        /// Gets or sets whether it is in test mode (sandbox)
        /// </summary>
        public bool Testing { get; set; }

        /// <summary>
        /// Indicates whether the <see cref="ConfigurationId"/> must be serialized
        /// </summary>
        /// <remarks>
        /// This is means of <see cref="Newtonsoft.Json"/> utilization
        /// </remarks>
        /// <returns><c>true</c> to serialize the property</returns>
        public virtual bool ShouldSerializeConfigurationId() => false;

        /// <summary>
        /// Indicates whether the <see cref="Testing"/> must be serialized
        /// </summary>
        /// <remarks>
        /// This is means of <see cref="Newtonsoft.Json"/> utilization
        /// </remarks>
        /// <returns><c>true</c> to serialize the property</returns>
        public virtual bool ShouldSerializeTesting() => true;
    }
}
