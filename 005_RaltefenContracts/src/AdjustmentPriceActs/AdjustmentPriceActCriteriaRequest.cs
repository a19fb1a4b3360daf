/*
 * Bundles a text search part and a custom filter part into one request for adjustment price acts.
 * Search is a record and compares by value, while Filter is a class and compares by reference.
 */
using System;

namespace Raltefen.Contracts.AdjustmentPriceActs
{
    public class AdjustmentPriceActCriteriaRequest
    {
        public record SearchCriteriaRequest
        {
            public string Number { get; init; }
            public string Comment { get; init; }
        }

        public class FilterCriteriaRequest //Для кастомных фильтров
        {
            /// <summary>
            /// Both bounds are nullable, so either end of the operation date range can be left
            /// unset.
            /// </summary>
            public DateTimeOffset? OperationDateFrom { get; init; }
            public DateTimeOffset? OperationDateTo { get; init; }

            public int[] Sources { get; init; }
        }

        public SearchCriteriaRequest Search { get; init; }
        public FilterCriteriaRequest Filter { get; init; }
    }
}
