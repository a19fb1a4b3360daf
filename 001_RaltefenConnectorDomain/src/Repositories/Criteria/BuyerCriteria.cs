namespace Raltefen.Connector.Domain.Repositories.Criteria;

/// <summary>
/// Search criteria for buyers; any subset of the fields may be given.
/// </summary>
public record BuyerCriteria
{
    public SearchCriteria Search { get; init; }

    public record SearchCriteria
    {
        public string Xin { get; init; }
        public string Name { get; init; }
        public string PhoneNumber { get; init; }
        public string Code { get; init; }
    }
}
