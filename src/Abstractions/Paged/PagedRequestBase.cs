using DraroLix.Solutions.Primitives.Abstractions.Request;
using DraroLix.Solutions.Primitives.Contract.Paged;

namespace DraroLix.Solutions.Primitives.Abstractions.Paged
{
    /// <summary>
    /// Base class for paginated requests
    /// </summary>
    public abstract class PagedRequestBase : RequestBase, IPagedRequest
    {
        /// <summary>
        /// Gets or sets the page number
        /// </summary>
        public virtual int? PageNumber { get; set; }

        /// <summary>
        /// Gets or sets the size of the page
        /// </summary>
        public virtual int? PageSize { get; set; }
    }
}
