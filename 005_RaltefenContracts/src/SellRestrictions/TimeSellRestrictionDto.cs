/*
 * Read model of a time sell restriction, exposing its id, its category and its start and end times
 * through the ISellRestrictionDto contract.
 */
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.SellRestrictions;

public record TimeSellRestrictionDto : ISellRestrictionDto
{
    /// <summary>
    /// Constant string naming this restriction kind; being const, it can be read without an
    /// instance.
    /// </summary>
    public const string SellRestrictionTypeValue = "time";

    public Guid Id { get; init; }

    public TimeOnly StartTime { get; init; }

    public TimeOnly EndTime { get; init; }

    public Guid CategoryId { get; init; }
}
