/*
 * Optional search and filter criteria for querying shifts. Search matches by shift number. Filter
 * narrows by employee and by an opened-date range. Every part is nullable, so a caller may send
 * any subset.
 */
using System;

namespace Raltefen.Contracts.Shift
{
    public class ShiftCriteriaRequest
    {
        public SearchCriteriaRequest? Search { get; init; }

        public FilterCriteriaRequest? Filter { get; init; }

        public record SearchCriteriaRequest
        {
            public long? Number { get; init; }
        };

        public record FilterCriteriaRequest
        {
            public Guid? EmployeeId { get; init; }
            public DateTimeOffset? OpenedDateFrom { get; init; }
            public DateTimeOffset? OpenedDateTo { get; init; }
        }
    }
}
