using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Domain.Repositories.Criteria;

/// <summary>
/// Filter criteria for a buyer's balance history; either date bound may be left open.
/// </summary>
public record BuyerBalanceItemCriteria
{
    public FilterCriteria Filter { get; init; }

    public record FilterCriteria
    {
        public BuyerBalanceOperationType? OperationType { get; init; }
        public DateTimeOffset? OperationDateFrom { get; init; }
        public DateTimeOffset? OperationDateTo { get; init; }
    }
}
