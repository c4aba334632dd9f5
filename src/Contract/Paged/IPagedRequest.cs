/*
 * Paging input; both values are nullable, so either may be unset.
 */
namespace DraroLix.Solutions.Primitives.Contract.Paged
{
    public interface IPagedRequest
    {
        int? PageNumber { get; set; }
        int? PageSize { get; set; }

    }
}
