/*
 * Pairs a calendar date, serialized as DateOnly, with a boolean hasSales flag.
 */
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Admin;

public record CompanySalesActivityItemDto
{
    [JsonPropertyName("date")]
    public DateOnly Date { get; set; }

    [JsonPropertyName("hasSales")]
    public bool HasSales { get; set; }
}
