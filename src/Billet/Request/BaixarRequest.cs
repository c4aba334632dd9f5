using DraroLix.Solutions.Primitives.Abstractions.Request;
using DraroLix.Solutions.Primitives.Contract.Billet.Request;
using DraroLix.Solutions.Primitives.Enumerations;
using DraroLix.Solutions.Primitives.PDF.Models;


namespace DraroLix.Solutions.Primitives.Billet.Request
{
    /// <inheritdoc cref="IBaixarRequest" />
    public class BaixarRequest : PayeeRequestBase, IBaixarRequest
    {
        /// <inheritdoc cref="IBaixarRequest.NumeroNoBanco" />
        public string NumeroNoBanco { set; get; }

        /// <inheritdoc cref="IBaixarRequest" />
        public BaixarRequest() { }
    }
}
