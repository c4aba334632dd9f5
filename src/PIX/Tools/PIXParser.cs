using System;

namespace DraroLix.Solutions.Primitives.PIX.Tools
{
    /// <summary>
    /// Provides methods for parsing PIX payloads.
    /// </summary>
    public sealed class PIXParser
    {
        /// <summary>
        /// Only static members are exposed, so no instances are created.
        /// </summary>
        private PIXParser() { }

        /// <summary>
        /// Analyzes the provided payload and converts it into a <see cref="PIXPayload"/> object.
        /// </summary>
        /// <param name="payload">The string representation of the payload that conforms to EMV specifications.</param>
        /// <returns>A <see cref="PIXPayload"/> object representing the parsed payload data.</returns>
        /// <exception cref="ArgumentException">Throws if the payload is null or empty.</exception>
        public static PIXPayload Parse(string payload)
        {
            // Whitespace-only payloads are also rejected here, before PIXPayload.Parse sees them.
            if (string.IsNullOrWhiteSpace(payload))
            {
                throw new ArgumentException("Payload não pode ser nulo ou vazio.", nameof(payload));
            }

            return PIXPayload.Parse(payload);
        }
    }
}
