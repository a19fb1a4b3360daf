/*
 * Holds the criteria for listing sell document items as immutable records: a search by number and
 * a filter whose value-type fields are nullable, so each can be left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.SellDocuments;

public record SellDocumentItemCriteriaRequest
{
    public SearchCriteriaRequest Search { get; init; }
    public FilterCriteriaRequest Filter { get; init; }

    public record SearchCriteriaRequest
    {
        public string Number { get; init; }
    }

    public record FilterCriteriaRequest
    {
        public DateTimeOffset? OperationDateFrom { get; init; }
        public DateTimeOffset? OperationDateTo { get; init; }
        public Guid? StoreId { get; init; }
        /// <summary>
        /// Cashbox, account and payment method take arrays of several ids, while store takes one.
        /// </summary>
        public Guid[] CashboxId { get; init; }
        public decimal? Total { get; init; }
        public Guid[] AccountId { get; init; }
        public Guid[] PaymentMethodId { get; init; }
        /// <summary>
        /// Plain integers with no enum limiting their range.
        /// </summary>
        public int? ReturnType { get; init; }
        public int? FiscalizationStatus { get; init; }
        public string BuyerCode { get; init; }
    }
}
