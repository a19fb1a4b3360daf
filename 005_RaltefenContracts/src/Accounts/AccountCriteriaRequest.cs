using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Accounts;

/// <summary>
/// Represents a DTO containing search criteria for a 'Account' entity
/// </summary>
public record AccountCriteriaRequest
{
    /// <inheritdoc cref="SearchCriteriaRequest"/>
    public SearchCriteriaRequest? Search { get; init; }

    /// <inheritdoc cref="FilterCriteriaRequest"/>
    public FilterCriteriaRequest? Filter { get; init; }

    /// <summary>
    /// DTO containing search parameters
    /// </summary>
    public record SearchCriteriaRequest
    {
        /// <summary>
        /// Represents a search parameter that searches by 'Name' fields of 'Account' entity. 
        /// </summary>
        public string? Name { get; init; }
    }

    /// <summary>
    /// DTO containing filter parameters
    /// </summary>
    public class FilterCriteriaRequest
    {
        /// <summary>
        /// Represents a filter parameter that filters by 'HasBoundFiscalizationSettings' property of 'Account' entity <br />
        /// Can be 'true', 'false' or 'null' <br />
        /// If the criteria is equal to 'null', the filter will be ignored
        /// </summary>
        public bool? HasBoundFiscalizationSettings { get; init; }

        /// <summary>
        /// Represents a filter parameter that filters by 'UseAsPaymentMethod' property of 'Account' entity <br />
        /// Can be 'true', 'false' or 'null' <br />
        /// If the criteria is equal to 'null', the filter will be ignored
        /// </summary>
        public bool? UseAsPaymentMethod { get; init; }

        /// <summary>
        /// Represents a filter parameter that filters by 'Type' property of 'Account' entity <br />
        /// Can be one of <see cref="AccountTypeEnum"/> or 'null' <br />
        /// If the criteria is equal to 'null', the filter will be ignored
        /// </summary>
        public AccountTypeEnum? Type { get; init; }
    }
}
