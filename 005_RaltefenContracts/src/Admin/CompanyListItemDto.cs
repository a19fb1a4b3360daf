/*
 * Describes one company row for an admin listing, serialized with System.Text.Json under explicit
 * camelCase names. It carries identity and contact strings, a license flag, a per-date sales
 * activity array, and nullable service center and license details.
 */
using System.Text.Json.Serialization;
using Raltefen.Contracts.Base;
#nullable enable

#pragma warning disable CS8618

namespace Raltefen.Contracts.Admin;

public record CompanyListItemDto
{
    [JsonPropertyName("id")]
    public Guid Id { get; set; }

    /// <summary>
    /// Non-nullable strings have no initializer, and the constructor warning is suppressed, so they
    /// stay null if the JSON omits them.
    /// </summary>
    [JsonPropertyName("xin")]
    public string Xin { get; set; }

    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonPropertyName("owner")]
    public string Owner { get; set; }

    [JsonPropertyName("phone")]
    public string Phone { get; set; }

    [JsonPropertyName("hasLicense")]
    public bool HasLicense { get; set; }

    [JsonPropertyName("creationDate")]
    public DateTime CreationDate { get; set; }

    [JsonPropertyName("salesActivity")]
    public CompanySalesActivityItemDto[] SalesActivity { get; set; }

    /// <summary>
    /// The id and the short entity form are separately nullable, so either can be null on its own.
    /// </summary>
    [JsonPropertyName("serviceCenterId")]
    public Guid? ServiceCenterId { get; set; }

    [JsonPropertyName("serviceCenter")]
    public EntityShortDto<Guid>? ServiceCenter { get; set; }

    [JsonPropertyName("currentLicense")]
    public CompanyClientLicenseDto? CurrentLicense { get; set; }

    [JsonPropertyName("pendingLicense")]
    public CompanyClientLicenseDto? PendingLicense { get; set; }
}
