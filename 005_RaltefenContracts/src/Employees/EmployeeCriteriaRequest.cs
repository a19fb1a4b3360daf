/*
 * Holds the criteria for an employee query: a phone search and filters by role ids, store ids and
 * archive status, each in its own nested record.
 */
using System;

namespace Raltefen.Contracts.Employees
{
    public record EmployeeCriteriaRequest
    {
        public SearchCriteriaRequest Search { get; init; }
        public FilterCriteriaRequest Filter { get; init; }

        public record SearchCriteriaRequest
        {
            public string Phone { get; init; }
        }

        public record FilterCriteriaRequest
        {
            public Guid[] Roles { get; init; }
            public Guid[] Stores { get; init; }
            /// <summary>
            /// Nullable, so a request can leave archive status unset.
            /// </summary>
            public bool? IsArchive { get; init; }
        }
    }
}
