/*
 * Models a query for sell-return document items as an immutable record with an optional number
 * search. An optional filter covers store, cashboxes, operation date range and fiscalization
 * status.
 */
using System;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories.Criteria
{
    public record ReturnSellDocumentItemCriteria
    {
        public SearchCriteria? Search { get; init; }

        public record SearchCriteria
        {
            public string? Number { get; init; }
        }

        public FilterCriteria? Filter { get; init; }

        public record FilterCriteria
        {
            public StoreId? StoreId { get; init; }
            public CashboxId[]? CashboxId { get; init; }
            /// <summary>
            /// Each end of the date range is optional and carries its own UTC offset.
            /// </summary>
            public DateTimeOffset? OperationDateFrom { get; init; }
            public DateTimeOffset? OperationDateTo { get; init; }
            public FiscalizationStatus? FiscalizationStatus { get; init; }
        }
    }
}
