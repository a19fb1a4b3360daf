namespace Raltefen.Connector.Domain.Repositories.PagingView;

/// <summary>
/// Paging of a list query: skip Skip rows, take Take rows, ordered by OrderBy.
/// </summary>
public record PagingViewQuery(int Skip, int Take, string OrderBy, bool IsAscending);

/// <summary>
/// Paging of a list query together with its search and filter criteria.
/// </summary>
public record PagingViewQuery<TCriteria>(TCriteria Criteria, int Skip, int Take, string OrderBy, bool IsAscending);
