using DraroLix.Solutions.Primitives.Contract.Paged;
using DraroLix.Solutions.Primitives.Contract.Request;
using DraroLix.Solutions.Primitives.Converters;
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DraroLix.Solutions.Primitives.Contract.Billet.Request
{
    /// <summary>
    /// Defines the contract for the billet query
    /// </summary>
    public interface IQueryInformationRequest : IPayeeRequest, IPagedRequest, ICloneable<IQueryInformationRequest>
    {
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
        public List<string> NumeroNoBanco { get; set; }
    }
}
