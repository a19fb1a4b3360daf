/*
 * Price rounding modes; no member has 1, so the values are 0 and 2.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum PriceRoundingType
{
    WithoutRounding = 0,
    Position = 2
}
