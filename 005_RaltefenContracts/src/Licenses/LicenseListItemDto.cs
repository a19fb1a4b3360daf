/*
 * Immutable record with a reduced license view. It keeps LicenseDto's references, prefixes,
 * subject type, dates and status, but leaves out both XIN strings, the subject name and both
 * prices.
 */
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Enums;
using System;

namespace Raltefen.Contracts.Licenses
{
    public record LicenseListItemDto
    {
        public Guid Id { get; init; }
        public EntityShortDto<Guid> Client { get; init; }
        public EntityShortDto<Guid> ServiceCenter { get; init; }
        public EntityShortDto<Guid> Type { get; init; }
        public string? Prefix { get; init; }
        public string? ParentSubjectLicenseType { get; init; }
        public string? ParentSubjectLicensePrefix { get; init; }
        public LicenseSubjectTypeEnum SubjectType { get; init; }
        public DateTime CreationDate { get; init; }
        /// <summary>
        /// Activation and expiration dates may be null.
        /// </summary>
        public DateTime? ActivationDate { get; init; }
        public DateTime? ExpirationDate { get; init; }
        public LicenseStatusEnum Status { get; init; }
    }
}
