/*
 * Holds a Code and State string pair and has no behavior of its own.
 */
using DraroLix.Solutions.Primitives.Abstractions.Request;
using DraroLix.Solutions.Primitives.Contract.PIX.Request;

namespace DraroLix.Solutions.Primitives.PIX.Request
{
    public class PIXAuthorizedEventRequest
    {
        public string Code { get; set; }

        public string State { get; set; }
    }
}
