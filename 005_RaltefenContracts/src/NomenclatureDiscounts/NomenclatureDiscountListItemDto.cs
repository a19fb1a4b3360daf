/*
 * Immutable JSON list row that pairs a nomenclature item's identity, barcode, unit, category and
 * prices with a percent, a sell price and start/end date and time fields.
 */
namespace Raltefen.Contracts.NomenclatureDiscounts;

using Raltefen.Contracts.Base;
using Raltefen.Contracts.Nomenclature;
using System.Text.Json.Serialization;

public record NomenclatureDiscountListItemDto
{
    [JsonPropertyName("id")]
    public Guid Id { get; init; }
    [JsonPropertyName("nomenclatureId")]
    public Guid NomenclatureId { get; init; }
    [JsonPropertyName("name")]
    public string Name { get; init; }
    [JsonPropertyName("barcode")]
    public string? Barcode { get; init; }
    /// <summary>
    /// Unit and Category reuse the shared Guid-keyed EntityShortDto, so each serializes as a nested
    /// object rather than a bare id.
    /// </summary>
    [JsonPropertyName("unit")]
    public EntityShortDto<Guid> Unit { get; init; }
    [JsonPropertyName("category")]
    public EntityShortDto<Guid> Category { get; init; }
    /// <summary>
    /// Serialized as a JSON array of nested PriceValueDto objects.
    /// </summary>
    [JsonPropertyName("prices")]
    public PriceValueDto[] Prices { get; init; }
    [JsonPropertyName("percent")]
    public decimal Percent { get; init; }
    [JsonPropertyName("sellPrice")]
    public decimal SellPrice { get; init; }
    [JsonPropertyName("startDate")]
    public DateTimeOffset StartDate { get; init; }
    /// <summary>
    /// Unlike the required StartDate, the end date and both times are nullable, so the JSON can
    /// carry null for them.
    /// </summary>
    [JsonPropertyName("endDate")]
    public DateTimeOffset? EndDate { get; init; }
    [JsonPropertyName("startTime")]
    public TimeOnly? StartTime { get; init; }
    [JsonPropertyName("endTime")]
    public TimeOnly? EndTime { get; init; }
}
