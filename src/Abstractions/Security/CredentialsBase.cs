using DraroLix.Solutions.Primitives.Security;
using Unimake.Primitives.Security.OAuth;

namespace DraroLix.Solutions.Primitives.Abstractions.Security
{
    /// <summary>
    /// Base class for credentials
    /// </summary>
    public abstract class CredentialsBase
    {
        /// <summary>
        /// Gets or sets the application identifier (Required)
        /// </summary>
        public string AppId { get; set; }

        /// <summary>
        /// Gets or sets the digital certificate
        /// </summary>
        public Certificate Certificate { get; set; }

        /// <summary>
        /// Gets or sets the client identifier (Required)
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Gets or sets the developer identifier (Required)
        /// </summary>
        public string DeveloperId { get; set; }

        /// <summary>
        /// Gets or sets whether certificate is required (Required)
        /// </summary>
        public bool RequireCertificate { get; set; }

        /// <summary>
        /// Gets or sets the password (Secret) (Required)
        /// </summary>
        public string Secret { get; set; }

        /// <summary>
        /// Gets or sets the token data
        /// </summary>
        public TokenData Token { get; set; }
    }
}
