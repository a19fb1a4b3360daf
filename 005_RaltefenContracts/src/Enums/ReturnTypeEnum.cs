namespace Raltefen.Contracts.Enums;

/// <summary>
/// Wire copy of the Domain ReturnType; 006 casts between the two by number.
/// </summary>
public enum ReturnTypeEnum
{
    None = 0,
    Full = 1,
    Partial = 2
}
