/*
 * Serializes one client license as JSON: tariff family and status as raw integers, plus an
 * expiration timestamp.
 */
using System.Text.Json.Serialization;
#nullable enable

#pragma warning disable CS8618

namespace Raltefen.Contracts.Admin;

public record CompanyClientLicenseDto
{
    [JsonPropertyName("tariffFamily")]
    public int TariffFamily { get; set; }

    [JsonPropertyName("status")]
    public int Status { get; set; }

    [JsonPropertyName("expirationDate")]
    public DateTime ExpirationDate { get; set; }
}
