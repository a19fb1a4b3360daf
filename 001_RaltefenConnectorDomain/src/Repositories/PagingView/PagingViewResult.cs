namespace Raltefen.Connector.Domain.Repositories.PagingView;

/// <summary>
/// One page of a list query: Count is the number of all matching rows, Data the rows of the page.
/// </summary>
public record PagingViewResult<T>(long Count, IEnumerable<T> Data);
