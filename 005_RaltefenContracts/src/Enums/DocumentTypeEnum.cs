namespace Raltefen.Contracts.Enums;

/// <summary>
/// Wire copy of the Domain DocumentType; the numbers match.
/// </summary>
public enum DocumentTypeEnum
{
    Acceptance,
    Posting,
    WriteOff,
    Revision,
    Movement,
    Sell,
    ReturnSell,
    MoneyOperation
}
