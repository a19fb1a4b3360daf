/*
 * Wraps one nested search block for finding buyers, in which Xin, name, phone number and code are
 * all optional strings.
 */
namespace Raltefen.Contracts.Buyers;

public record BuyerCriteriaRequest
{
    public record SearchCriteriaRequest
    {
        public string? Xin { get; init; }
        public string? Name { get; init; }
        public string? PhoneNumber { get; init; }
        public string? Code {get; init; }
    }

    public SearchCriteriaRequest Search {get; init; }
}
