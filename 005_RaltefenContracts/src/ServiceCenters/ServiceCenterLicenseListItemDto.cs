/*
 * Row shape for one license in a service center list: its number, client, subject, type, tariff
 * family, creation, activation and expiration dates, status, and both the client and
 * service-center prices.
 */
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.ServiceCenters;

public record ServiceCenterLicenseListItemDto
{
    public Guid Id { get; init; }

    /// <summary>
    /// The null! initializer only silences nullable warnings and supplies no value.
    /// </summary>
    public string Number { get; init; } = null!;

    public EntityShortDto<Guid> Client { get; init; } = default!;

    public LicenseSubjectTypeEnum SubjectType { get; init; }

    public string SubjectName { get; init; } = default!;

    public EntityShortDto<Guid> Type { get; init; } = default!;

    public int TariffFamily { get; init; }

    public DateTime CreationDate { get; init; }

    /// <summary>
    /// Nullable, unlike the creation and expiration dates, so a row may carry no activation date.
    /// </summary>
    public DateTime? ActivationDate { get; init; }

    public DateTime ExpirationDate { get; init; }

    public LicenseStatusEnum Status { get; init; }

    public decimal ClientPrice { get; init; }

    public decimal ServiceCenterPrice { get; init; }
}
