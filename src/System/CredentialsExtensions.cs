using DraroLix.Solutions.Primitives.Abstractions.Security;
using DraroLix.Solutions.Primitives.Security;

namespace System
{
    /// <summary>
    /// Extension methods for working with credentials.
    /// </summary>
    public static class CredentialsExtensions
    {
        /// <summary>
        /// Retrieves bank credentials from the specified credentials object, or a default value if the credentials object is null.
        /// </summary>
        /// <param name="credentials">The credentials object.</param>
        /// <param name="defaultValue">The default value to return if the credentials object is null.</param>
        /// <returns>The bank credentials from the credentials object, or the default value if the credentials object is null.</returns>
        public static BankCredentials GetBankCredentialsOrDefault(this CredentialsBase credentials, BankCredentials defaultValue)
        {
            // A null credentials object yields the caller's default unchanged, which may itself be
            // null; no BankCredentials is built in that case.
            if (credentials is null)
                return defaultValue;

            // A fresh object is built on every call, so changing its fields never writes back to
            // the source credentials. Missing or whitespace id and secret become empty strings
            // rather than null, while a missing certificate stays null.
            return new BankCredentials()
            {
                UsernameOrClientId = credentials.GetClientIdOrDefault(String.Empty),
                PasswordSecretId = credentials.GetClientSecretOrDefault(String.Empty),
                Certificate = credentials.GetCertificateOrDefault(null),
            };
        }

        /// <summary>
        /// Gets the certificate from the specified credentials object, or returns the default value if the certificate is null.
        /// </summary>
        /// <param name="credentials">The credentials object.</param>
        /// <param name="defaultValue">The default value to return if the certificate is null.</param>
        /// <returns>The certificate from the credentials object, or the default value if the certificate is null.</returns>
        public static Certificate GetCertificateOrDefault(this CredentialsBase credentials, Certificate defaultValue)
        {
            // Checked before the property access so that calling this on a null reference returns
            // the default instead of throwing.
            if (credentials is null)
                return defaultValue;

            // Only null falls back here; unlike the id and secret, a certificate object is
            // returned as-is with no further check of its content.
            return credentials.Certificate ?? defaultValue;
        }

        /// <summary>
        /// Gets the client ID from the provided instance's credentials, or the default value if the client ID is null or whitespace.
        /// </summary>
        /// <param name="credentials">The instance containing the credentials.</param>
        /// <param name="defaultValue">The default value to return if the client ID is not available.</param>
        /// <returns>The client ID from the provided instance's credentials, or the default value if the client ID is null or whitespace.</returns>
        public static string GetClientIdOrDefault(this CredentialsBase credentials, string defaultValue)
        {
            if (credentials is null)
                return defaultValue;

            // Whitespace-only values count as absent, so "   " returns the default; a value with
            // surrounding spaces is returned untrimmed.
            if (!String.IsNullOrWhiteSpace(credentials.ClientId))
                return credentials.ClientId;

            return defaultValue;
        }

        /// <summary>
        /// Gets the client secret from the specified credentials, or returns the default value if the client secret is null or whitespace.
        /// </summary>
        /// <param name="credentials">The credentials.</param>
        /// <param name="defaultValue">The default value to return if the client secret is null or whitespace.</param>
        /// <returns>The client secret from the specified credentials, or the default value if the client secret is null or whitespace.</returns>
        public static string GetClientSecretOrDefault(this CredentialsBase credentials, string defaultValue)
        {
            if (credentials is null)
                return defaultValue;

            // Same rule as the client id: null, empty or whitespace-only secrets fall back to the
            // default.
            if (!String.IsNullOrWhiteSpace(credentials.Secret))
                return credentials.Secret;

            return defaultValue;
        }
    }
}
