using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories.Criteria;

/// <summary>
/// Criteria for cashboxes; a null StoreId is not applied.
/// </summary>
public record CashboxCriteria
{
    public StoreId StoreId { get; init; }
}
