namespace Raltefen.Contracts.OfflineEvents;

/// <summary>
/// Wire copy of the use cases' OfflineSync EventName: same members in the same order, so the
/// numbers match. Members are numbered by position; never insert or reorder.
/// </summary>
public enum EventName
{
    CreateCategory,
    DeleteCategory,
    CreateNomenclature,
    EditNomenclature,
    DeleteNomenclature,
    CreateBuyer,
    CreateSellDocument,
    CreateReturnSellDocument,
    CreateDepositToAccount,
    CreateWithdrawFromAccount,
    AddDebt,
    PayDebt,
    OpenShift,
    CloseShift,
    UnbindCashbox,
    ChangeCashboxSettings,
    FiscalizeSellDocument
}
