/*
 * Wraps one nested filter for querying buyer balance items by optional operation type and an
 * optional range of operation dates.
 */
namespace Raltefen.Contracts.Buyers;

public record BuyerBalanceItemCriteriaRequest
{
    public record FilterCriteriaRequest
    {
        /// <summary>
        /// Unlike the date bounds, this property has a setter, so it can still change after
        /// initialization.
        /// </summary>
        public int? OperationType {get; set; }
        public DateTimeOffset? OperationDateFrom {get; init; }
        public DateTimeOffset? OperationDateTo {get; init; }
    }

    public FilterCriteriaRequest Filter {get; init; }
}
