/*
 * A base PIX request that adds only a Beneficiario, which is virtual so derived requests can
 * change how it is read and written.
 */
using DraroLix.Solutions.Primitives.Abstractions.Request;
using DraroLix.Solutions.Primitives.Billet.Models;
using DraroLix.Solutions.Primitives.Contract.PIX.Request;

namespace DraroLix.Solutions.Primitives.PIX.Request
{
    public class PIXRequest : RequestBase, IPIXRequest
    {
        public virtual Beneficiario Beneficiario { get; set; }
    }
}
