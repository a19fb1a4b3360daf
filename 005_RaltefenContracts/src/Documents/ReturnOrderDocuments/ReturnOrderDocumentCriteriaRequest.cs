/*
 * Return-order document query input, split into a search part holding a number and a filter part
 * whose members are nullable values or arrays, so any of them may be left unset.
 */
using System;

namespace Raltefen.Contracts.Documents.ReturnOrderDocuments;

public record ReturnOrderDocumentCriteriaRequest
{
    public record SearchCriteriaRequest
    {
        public string Number { get; init; }
    }

    public record FilterCriteriaRequest
    {
        /// <summary>
        /// Nullable, so either date bound can be omitted on its own.
        /// </summary>
        public DateTime? OperationDateFrom { get; init; }

        public DateTime? OperationDateTo { get; init; }

        public Guid[] NomenclatureIds { get; init; }

        public Guid[] BuyerIds { get; init; }

        public Guid[] EmployeeIds { get; init; }

        public int? PaymentStatus { get; init; }
    }

    public SearchCriteriaRequest Search { get; init; }

    public FilterCriteriaRequest Filter { get; init; }
}
