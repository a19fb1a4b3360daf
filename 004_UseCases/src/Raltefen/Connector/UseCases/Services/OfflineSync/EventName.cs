/*
 * Names each kind of operation that can be queued; IOfflineEvent and IOfflineQueueRepository use
 * it to tag stored events.
 */
namespace Raltefen.Connector.UseCases.Services.OfflineSync;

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
