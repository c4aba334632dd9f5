using DraroLix.Solutions.Primitives.Abstractions.Request;
using DraroLix.Solutions.Primitives.Contract.Billet.Request;
using DraroLix.Solutions.Primitives.Converters;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DraroLix.Solutions.Primitives.Abstractions.Boleto.Request
{
    /// <summary>
    /// Base class for the billet query
    /// </summary>
    public abstract class QueryInformationRequestBase : PayeeRequestBase, IQueryInformationRequest
    {
        /// <summary>
        /// Backing field for the lazy list; reading NumeroNoBanco never returns null, and assigning
        /// null yields a fresh empty list on the next read.
        /// </summary>
        private List<string> _numeroNoBanco;

        /// <summary>
        /// Gets or sets the final ending date of the emission of the query
        /// </summary>
        public DateTime? DataEmissaoFinal { get; set; }

        /// <summary>
        /// Gets or sets the final start date of the emission of the query
        /// </summary>
        public DateTime? DataEmissaoInicial { get; set; }

        /// <summary>
        /// Gets or sets the numbers in the bank
        /// </summary>
        [JsonConverter(typeof(StringOrListConverter))]
        public List<string> NumeroNoBanco { get => _numeroNoBanco ??= []; set => _numeroNoBanco = value; }

        /// <summary>
        /// Gets or sets the page number
        /// </summary>
        public int? PageNumber { get; set; }

        /// <summary>
        /// Gets or sets the size of the page
        /// </summary>
        public int? PageSize { get; set; }

        /// <summary>
        /// Clones the current object into a new instance
        /// </summary>
        /// <returns>A new clone instance</returns>
        public IQueryInformationRequest Clone()
        {
            // MemberwiseClone only copies value‑types and object references but it does not deep‑clone nested objects
            // Nested objects still point to the same underlying instance
            // It means you may need to explicitly clone properties if mutations could affect the original request

            var clone = (IQueryInformationRequest)MemberwiseClone();

            // The clone shares the same Beneficiario instance, so changes made through the clone
            // show up in the original.
            clone.Beneficiario = Beneficiario;
            // Reading NumeroNoBanco creates the list on the original if it was still null. Both
            // objects then hold one shared list, so adding to the clone's list also adds to the
            // original's.
            clone.NumeroNoBanco = NumeroNoBanco;

            return clone;
        }

        /// <summary>
        /// The explicit ICloneable implementation returns the same typed clone.
        /// </summary>
        object ICloneable.Clone() => Clone();
    }
}
