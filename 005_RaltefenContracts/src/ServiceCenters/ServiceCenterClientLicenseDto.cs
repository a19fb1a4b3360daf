/*
 * Mutable record with a license's tariff family, status and expiration date, stored as plain ints
 * and a date.
 */
namespace Raltefen.Contracts.ServiceCenters;

public record ServiceCenterClientLicenseDto
{
    public int TariffFamily { get; set; }

    public int Status { get; set; }

    public DateTime ExpirationDate { get; set; }
}
