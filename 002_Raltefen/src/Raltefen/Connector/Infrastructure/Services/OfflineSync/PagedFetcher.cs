using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Base;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSync;

/// <summary>
/// Reads a paged list of the back end whole: page after page of pageSize items until the list's
/// count is reached or a page comes back short; the first failed page fails the whole read.
/// </summary>
internal class PagedFetcher
{
    public async Task<Result<TItem[], OperationError>> GetAll<TItem, TCriteria>(
        TCriteria criteria,
        Func<PagingViewQueryRequest<TCriteria>, Task<Result<ListResult<TItem>, OperationError>>> fetch,
        int pageSize)
    {
        var items = new List<TItem>();
        while (true)
        {
            var page = await fetch(new PagingViewQueryRequest<TCriteria>(criteria, items.Count, pageSize, null!, true));
            if (page.IsFailure)
                return page.Error;

            var data = page.Value.Data?.ToArray() ?? [];
            items.AddRange(data);
            if (data.Length < pageSize || items.Count >= page.Value.Count)
                return items.ToArray();
        }
    }
}
