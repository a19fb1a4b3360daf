namespace Raltefen.Contracts.Enums;

/// <summary>
/// Wire copy of the Domain PriceRoundingType; 1 has no name there either.
/// </summary>
public enum PriceRoundingTypeEnum
{
    WithoutRounding = 0,
    Position = 2
}
