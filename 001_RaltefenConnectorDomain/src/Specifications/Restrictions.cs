/*
 * Holds fixed domain limits: the maximum quantity and cost, the minimum POS terminal timeout, and
 * the allowed VAT rates.
 */
using Raltefen.Connector.Domain.ValueObjects;

namespace Raltefen.Connector.Domain.Specifications;

public static class Restrictions
{
    public static Quantity MaxQuantity => new(1_000_000);

    public static PositiveMoney MaxCost => new(1_000_000_000);

    /// <summary>
    /// Three seconds, given as hours, minutes, seconds.
    /// </summary>
    public static TimeSpan PosTerminalMinTimeout => new(0, 0, 3);

    public static readonly decimal[] AvailableVatRates = { 0m, 5m, 16m };
}
