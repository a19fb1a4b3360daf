/*
 * Init-only license request; TariffId is optional and Stores defaults to an empty array.
 */
namespace Raltefen.Contracts.Licensing;

public record CreateLicenseRequest
{
    public Guid? TariffId { get; init; }
    public LicensedStoreGroupRequest[] Stores { get; init; } = Array.Empty<LicensedStoreGroupRequest>();
    public decimal CashbackAmount { get; init; }
}
