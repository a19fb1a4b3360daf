namespace Raltefen.Contracts.Nomenclature;

/// <summary>
/// Universal names are searched by name only.
/// </summary>
public record UniversalNameCriteriaRequest
{
    public SearchCriteriaRequest? Search { get; init; }

    public record SearchCriteriaRequest
    {
        public string? Name { get; init; }
    }
}
