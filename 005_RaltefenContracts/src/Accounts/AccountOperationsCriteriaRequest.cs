/*
 * Splits a query over account operations into a search part holding a sum and a filter part
 * holding a type, a basis id and a date range.
 */
using System;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Accounts;

public record AccountOperationsCriteriaRequest
{
    /// <summary>
    /// The default! value hides null from the compiler only, so nothing here guarantees that Search
    /// or Filter is set.
    /// </summary>
    public SearchCriteriaRequest Search { get; init; } = default!;
    public FilterCriteriaRequest Filter { get; init; } = default!;

    public record SearchCriteriaRequest
    {
        public decimal? Sum { get; init; }
    }

    public record FilterCriteriaRequest
    {
        public AccountOperationTypeEnum? Type { get; init; }
        public Guid? AccountOperationBasisId { get; init; }
        public DateTimeOffset? OperationDateFrom { get; init; }
        public DateTimeOffset? OperationDateTo { get; init; }
    }
}
