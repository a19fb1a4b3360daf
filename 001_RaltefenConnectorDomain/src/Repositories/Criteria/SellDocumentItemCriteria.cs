/*
 * Query parameters for finding sell document items: a text search on Number and a set of filter
 * fields. The array fields hold any number of ids each. The date bounds, return type and
 * fiscalization status are nullable, so any of them may be left unset.
 */
using System;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories.Criteria;

public record SellDocumentItemCriteria
{
    public SearchCriteria Search { get; init; }
    public FilterCriteria Filter { get; init; }

    public record SearchCriteria
    {
        public string Number { get; init; }
    }

    public record FilterCriteria
    {
        public StoreId StoreId { get; init; }
        public CashboxId[] CashboxId { get; init; }
        /// <summary>
        /// The two offsets form a date range; either bound can be given on its own.
        /// </summary>
        public DateTimeOffset? OperationDateFrom { get; init; }
        public DateTimeOffset? OperationDateTo { get; init; }
        public PositiveMoney Total { get; init; }
        public PaymentMethodId[] PaymentMethodId { get; init; }
        public AccountId[] AccountId { get; init; }
        public ReturnType? ReturnType { get; init; }
        public FiscalizationStatus? FiscalizationStatus { get; init; }
        public string BuyerCode { get; init; }
    }
}
