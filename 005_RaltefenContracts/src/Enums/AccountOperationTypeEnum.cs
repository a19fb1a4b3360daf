namespace Raltefen.Contracts.Enums;

/// <summary>
/// Wire copy of the Domain AccountOperationType; the numbers match.
/// </summary>
public enum AccountOperationTypeEnum
{
    Deposit,
    Withdrawal
}
