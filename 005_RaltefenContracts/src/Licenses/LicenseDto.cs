/*
 * Immutable record holding one license's full data: the linked client, service center and type as
 * short references, subject details, lifecycle dates, status and two prices. Its properties are
 * init-only, so a changed copy is made with a with-expression.
 */
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Enums;
using System;

namespace Raltefen.Contracts.Licenses
{
    public record LicenseDto
    {
        public Guid Id { get; init; }
        public EntityShortDto<Guid> Client { get; init; }
        public string? ClientXin { get; init; }
        public string SubjectName { get; init; }
        public EntityShortDto<Guid> ServiceCenter { get; init; }
        public string? ServiceCenterXin { get; init; }
        public EntityShortDto<Guid> Type { get; init; }
        public string? Prefix { get; init; }
        public string? ParentSubjectLicenseType { get; init; }
        public string? ParentSubjectLicensePrefix { get; init; }
        public LicenseSubjectTypeEnum SubjectType { get; init; }
        public DateTime CreationDate { get; init; }
        /// <summary>
        /// Activation and expiration dates may be null, unlike the non-nullable creation date.
        /// </summary>
        public DateTime? ActivationDate { get; init; }
        public DateTime? ExpirationDate { get; init; }
        public LicenseStatusEnum Status { get; init; }
        public decimal ClientPrice { get; init; }
        public decimal ServiceCenterPrice { get; init; }
    }
}
