using System;

namespace Raltefen.Contracts.Audit
{
    public class CanceledPositionsCriteriaRequest
    {
        /// <summary>
        /// Init-only and a reference type, so it may arrive null and cannot change after
        /// construction.
        /// </summary>
        public FilterCriteriaRequest Filter { get; init; }

        /// <summary>
        /// A record, so two filters with the same values compare equal. Null ids, arrays or dates
        /// are simply absent values, and the arrays allow several tills or cashiers.
        /// </summary>
        public record FilterCriteriaRequest
        {
            /// <summary>
            /// Идентификатор места работы
            /// </summary>
            public Guid? StoreId { get; init; }

            /// <summary>
            /// Идентификаторы касс
            /// </summary>
            public Guid[] CashboxId { get; init; }

            /// <summary>
            /// Идентификаторы кассиров
            /// </summary>
            public Guid[] EmployeeId { get; init; }

            /// <summary>
            /// Дата/время начала периода
            /// </summary>
            public DateTimeOffset? OperationDateFrom { get; init; }

            /// <summary>
            /// Дата/время окончания периода
            /// </summary>
            public DateTimeOffset? OperationDateTo { get; init; }
        }
    }
}
