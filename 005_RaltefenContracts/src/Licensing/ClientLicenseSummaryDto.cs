/*
 * Summarizes a client's licensing: expiry date, current and pending licenses, and which license
 * actions are allowed.
 */
namespace Raltefen.Contracts.Licensing;

public record ClientLicenseSummaryDto
{
    public DateTime? ExpirationDate { get; init; }
    public LicenseSummaryItemDto? CurrentLicense { get; init; }
    public LicenseSummaryItemDto? PendingLicense { get; init; }
    public bool PendingLicenseSameComposition { get; init; }
    /// <summary>
    /// Defaults to an empty capabilities record, so every action flag starts false.
    /// </summary>
    public LicenseCapabilitiesDto Capabilities { get; init; } = new();
}
