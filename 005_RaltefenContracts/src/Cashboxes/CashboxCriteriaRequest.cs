/*
 * Criteria for filtering cashboxes; StoreId stays null unless a caller sets it.
 */
namespace Raltefen.Contracts.Cashboxes;

public record CashboxCriteriaRequest
{
    public Guid? StoreId { get; init; } = null;
}
