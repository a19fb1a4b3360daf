/*
 * Groups order document criteria into a text search by number and a filter of optional date
 * bounds, id arrays and payment status.
 */
using System;

namespace Raltefen.Contracts.Documents.OrderDocuments;

public record OrderDocumentCriteriaRequest
{
    public record SearchCriteriaRequest
    {
        public string Number { get; init; }
    }

    public record FilterCriteriaRequest
    {
        /// <summary>
        /// Each date bound is nullable, so either one may be left unset.
        /// </summary>
        public DateTimeOffset? OperationDateFrom { get; init; }
        public DateTimeOffset? OperationDateTo { get; init; }
        public Guid[] NomenclatureIds { get; init; }
        public Guid[] BuyerIds { get; init; }
        public Guid[] EmployeeIds { get; init; }
        /// <summary>
        /// Payment status travels as a plain nullable int.
        /// </summary>
        public int? PaymentStatus { get; init; }
    }

    public SearchCriteriaRequest Search { get; init; }
    public FilterCriteriaRequest Filter { get; init; }
}
