/*
 * Represents one entry in a service center's balance history, with its timestamp, operation sum
 * and a balance figure. It also has an optional comment and optional license reference fields.
 */
using System.Text.Json.Serialization;
#nullable enable
namespace Raltefen.Contracts.Admin;

public record ServiceCenterBalanceItemDto
{
    [JsonPropertyName("date")]
    public DateTime Date { get; set; }

    [JsonPropertyName("operationSum")]
    public decimal OperationSum { get; set; }

    [JsonPropertyName("comment")]
    public string? Comment { get; set; }


    [JsonPropertyName("balance")]
    public decimal Balance { get; set; }

    /// <summary>
    /// License number, subject and id are each nullable, so any of them can be null in the JSON
    /// independently.
    /// </summary>
    [JsonPropertyName("licenseNumber")]
    public string? LicenseNumber { get; set; }

    [JsonPropertyName("licenseSubject")]
    public string? LicenseSubject { get; set; }

    [JsonPropertyName("licenseId")]
    public Guid? LicenseId { get; set; }
}
