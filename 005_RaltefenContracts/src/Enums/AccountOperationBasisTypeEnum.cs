namespace Raltefen.Contracts.Enums;

/// <summary>
/// Wire copy of the Domain AccountOperationBasisType: same members, same order, so the numbers match.
/// </summary>
public enum AccountOperationBasisTypeEnum
{
    PaymentToSupplier,
    Sell,
    ReturnSell,
    OpenShift,
    Custom,
    CloseShift,
    PaymentFromSupplier,
    AccrueDebt,
    AcquittanceDebt,
    CreateAccount
}
