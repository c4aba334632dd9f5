/*
 * A PIX response that adds a single Code string to the base response members.
 */
using DraroLix.Solutions.Primitives.Abstractions.PIX.Response;

namespace DraroLix.Solutions.Primitives.PIX.Response
{
    public sealed class PIXAuthorizedEventResponse : PIXResponseBase
    {
        public string Code { get; set; }
    }
}
