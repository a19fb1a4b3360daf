namespace Raltefen.Contracts.Enums;

/// <summary>
/// Wire copy of the Domain AccountType; values start at 1, as there.
/// </summary>
public enum AccountTypeEnum
{
    Cash = 1,
    Cashless = 2
}
