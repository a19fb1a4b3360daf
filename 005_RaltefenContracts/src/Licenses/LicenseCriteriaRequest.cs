/*
 * Groups license query input into free-text search fields and structured filters, each held in its
 * own nested type with init-only properties.
 */
using System;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Licenses;

public record LicenseCriteriaRequest
{
    public SearchCriteriaRequest Search { get; init; }
    public FilterCriteriaRequest Filter { get; init; }
    
    public record SearchCriteriaRequest
    {
        public string ClientName { get; init; }
        public string ClientXin { get; init; }
        public string ClientOwnerPhone { get; init; }
        public string ServiceCenterName { get; init; }
        public string ServiceCenterXin { get; init; }
    }

    public class FilterCriteriaRequest
    {
        /// <summary>
        /// Starts as an empty array when not set, so callers can enumerate without checking for
        /// null.
        /// </summary>
        public Guid[] Types { get; init; } = Array.Empty<Guid>();
        public Guid[] Clients { get; init; } = Array.Empty<Guid>();
        
        /// <summary>
        /// Nullable, so null means no subject type was given, unlike the array filters.
        /// </summary>
        public LicenseSubjectTypeEnum? SubjectType { get; init; }
        public LicenseStatusEnum[] Statuses { get; init; } = Array.Empty<LicenseStatusEnum>();
    }
}
