/*
 * Carries service center search filters, grouped in a nested record whose values can be set only
 * at initialization.
 */
namespace Raltefen.Contracts.Admin;

public record ServiceCenterCriteriaRequest
{
    public SearchCriteriaRequest Search { get; init; }

    public record SearchCriteriaRequest
    {
        public string Xin { get; init; }
        public string Name { get; init; }
        public string Phone { get; init; }
    }
}
