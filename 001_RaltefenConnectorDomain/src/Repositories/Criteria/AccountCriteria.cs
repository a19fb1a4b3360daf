using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Domain.Repositories.Criteria;

/// <summary>
/// Search and filter criteria for accounts; a null filter value is not applied.
/// </summary>
public record AccountCriteria
{
    public SearchCriteria Search { get; init; }
    public FilterCriteria Filter { get; init; }

    public record SearchCriteria
    {
        public string Name { get; init; }
    }

    public record FilterCriteria
    {
        public bool? HasBoundFiscalizationSettings { get; init; }
        public bool? UseAsPaymentMethod { get; init; }
        public AccountType? Type { get; init; }
    }
}
