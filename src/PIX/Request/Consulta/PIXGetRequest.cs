/*
 * A paged PIX query with an optional beneficiary, date range, end-to-end id and txId. The two
 * Present flags report whether each id holds non-whitespace text.
 */
using DraroLix.Solutions.Primitives.Abstractions.Paged;
using DraroLix.Solutions.Primitives.Billet.Models;
using DraroLix.Solutions.Primitives.Contract.PIX.Request;
using System;

namespace DraroLix.Solutions.Primitives.PIX.Request.Consulta
{
    public class PIXGetRequest : PagedRequestBase, IPIXRequest
    {
        public virtual Beneficiario Beneficiario { get; set; }

        public DateTime? EndDate { get; set; }

        public string EndToEndId { get; set; }

        public bool EndToEndIdPresent => !string.IsNullOrWhiteSpace(EndToEndId);

        public DateTime? StartDate { get; set; }

        public string TxId { get; set; }

        public bool TxIdPresent => !string.IsNullOrWhiteSpace(TxId);
    }
}
