/*
 * Describes a money operation query in two parts: a search part matching sum or comment, and a
 * filter part narrowing by account, basis, type and date range.
 */
using System;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Accounts
{
    public class MoneyOperationCriteriaRequest
    {
        public record SearchCriteriaRequest
        {
            public decimal? Sum { get; init; }
            public string Comment { get; init; }
        }

        public class FilterCriteriaRequest
        {
            /// <summary>
            /// Each filter field is nullable, so a request can supply any subset of them.
            /// </summary>
            public Guid? AccountId { get; init; }
            public Guid? AccountOperationBasisId { get; init; }
            public AccountOperationTypeEnum? Type { get; init; }
            public DateTimeOffset? OperationDateFrom { get; init; }
            public DateTimeOffset? OperationDateTo { get; init; }
        }

        /// <summary>
        /// Both parts are nullable, so a request can carry neither, one or both.
        /// </summary>
        public SearchCriteriaRequest? Search { get; init; }
        public FilterCriteriaRequest? Filter { get; init; }
    }
}
