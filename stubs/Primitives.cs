// Stand-in for the maker's Unimake.Primitives (ExceptionHandler, Security.OAuth.TokenData and
// Collections.Page), not available here: only what the library uses.
namespace Unimake.Primitives
{
    /// <summary>
    /// Executa uma função e devolve o padrão se ela lançar.
    /// </summary>
    public static class ExceptionHandler
    {
        public static T Run<T>(Func<T> func)
        {
            try
            {
                return func();
            }
            catch
            {
                return default;
            }
        }
    }
}

namespace Unimake.Primitives.Security.OAuth
{
    /// <summary>
    /// Token de acesso obtido de um servidor OAuth. A biblioteca só o guarda e repassa.
    /// </summary>
    public class TokenData
    {
    }
}

namespace Unimake.Primitives.Collections.Page
{
    /// <summary>
    /// Informações da página de uma consulta paginada.
    /// </summary>
    public class PageInfo
    {
        public PageInfo(int pageNumber, bool hasNextPage, int pageCount, int pageSize, int itemsInPage)
        {
            PageNumber = pageNumber;
            HasNextPage = hasNextPage;
            PageCount = pageCount;
            PageSize = pageSize;
            ItemsInPage = itemsInPage;
        }

        public int PageNumber { get; }
        public bool HasNextPage { get; }
        public int PageCount { get; }
        public int PageSize { get; }
        public int ItemsInPage { get; }
    }

    /// <summary>
    /// Total de registros de uma consulta paginada.
    /// </summary>
    public class RecordInfo
    {
        public RecordInfo(int totalRecords, int recordsPerPage)
        {
            TotalRecords = totalRecords;
            RecordsPerPage = recordsPerPage;
        }

        public int TotalRecords { get; }
        public int RecordsPerPage { get; }
    }

    /// <summary>
    /// Uma página de itens com suas informações de página e de registros.
    /// </summary>
    public class PagedList<T>
    {
        public PagedList(IEnumerable<T> items, PageInfo pageInfo, RecordInfo recordInfo)
        {
            Items = items?.ToList() ?? [];
            PageInfo = pageInfo;
            RecordInfo = recordInfo;
        }

        public IReadOnlyList<T> Items { get; }
        public PageInfo PageInfo { get; }
        public RecordInfo RecordInfo { get; }
    }
}
