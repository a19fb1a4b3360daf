/*
 * Implements the cashbox and shift operations twice behind one interface. The online service sends
 * each request to the back end through `_api.Execute` and converts the reply. The offline service
 * saves the same request as a queued offline event and answers at once from local data.
 * `CashboxRequests` builds every request and converts every reply, so both services send the same
 * payloads. Operations that depend on data held only by the back end (closing the fiscal shift
 * alone, reports, binding) return the context's `OfflineNotSupported` result in the offline
 * service.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Services.Printing;
using Raltefen.Connector.UseCases.Shifts.CloseFiscalShift;
using Raltefen.Connector.UseCases.Shifts.CloseShift;
using Raltefen.Contracts.Cashboxes;
using Raltefen.Contracts.Documents.Common;
using Raltefen.Contracts.FiscalShifts;
using Raltefen.Contracts.Shift;
using CSharpFunctionalExtensions;
using static Raltefen.Connector.UseCases.Services.OfflineSupport.ICashboxOperationsService;
using PrintContentType = Raltefen.Connector.Domain.Enums.PrintContentType;
using TextStyleType = Raltefen.Connector.Domain.Enums.TextStyleType;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSupport;

/// <summary>
/// The requests the back end takes for shifts and cashboxes, built the same way online and offline
/// (the offline event's payload is the request the back end is sent later).
/// </summary>
internal static class CashboxRequests
{
    /// <summary>
    /// The shift's own id is sent with the cashbox id, opening date and balance, so the id is
    /// chosen locally. The offline `OpenShift` returns that same id, and it matches what the back
    /// end later receives.
    /// </summary>
    public static OpenShiftRequest Open(Shift shift) =>
        new(shift.Cashbox.Id.Value, shift.OpenedDate, shift.ActualBalance.Value, shift.Id.Value);

    /// <summary>
    /// No shift id is sent, only the cashbox id, the closing date and the balance at close. The
    /// flag asks the back end to close the fiscal shift as well.
    /// </summary>
    public static CloseShiftRequest Close(Shift shift, bool closeFiscalShift) =>
        new(shift.Cashbox.Id.Value, shift.ClosedDate, shift.ActualBalance.Value, closeFiscalShift);

    /// <summary>
    /// Only these four flags are copied from the cashbox settings; nothing else in the settings
    /// reaches the back end through this request.
    /// </summary>
    public static ChangeCashboxSettingsRequest Settings(Cashbox cashbox) => new()
    {
        DisplayReceipt = cashbox.Settings.DisplayReceipt,
        AutoPrintReceipt = cashbox.Settings.AutoPrintReceipt,
        AutoOpenCashDrawer = cashbox.Settings.AutoOpenCashDrawer,
        ShowPhotos = cashbox.Settings.ShowPhotos,
    };

    /// <summary>
    /// A null response gives a null result. Otherwise the fiscal shift id is wrapped when the back
    /// end sent one, and the back end's error value is passed through unchanged.
    /// </summary>
    public static CloseFiscalShiftResult? FiscalData(CloseFiscalShiftResponse? response) => response is null
        ? null
        : new CloseFiscalShiftResult(response.FiscalShiftId is { } id ? new FiscalShiftId(id) : null!, response.FiscalShiftError);

    /// <summary>
    /// The back end's print lines; content type and style have the same numbers on both sides.
    /// </summary>
    public static DocumentPrintLineDto[] Lines(PrintDocumentFormatDto[] lines) =>
        lines.Select(x => new DocumentPrintLineDto(x.Order, x.Value, (PrintContentType)(byte)x.Type, (TextStyleType)(byte)x.Style)).ToArray();

    /// <summary>
    /// A missing shift number becomes `ShiftNumber(0)`. Each last-number entry has its key cast
    /// through int to `DocumentType` and its value wrapped in `DocumentNumber`, e.g. an entry 1 →
    /// 57 becomes `(DocumentType)1` → `DocumentNumber(57)`.
    /// </summary>
    public static BoundCashboxCounters Counters(BindCashboxResponse response) => new(
        new ShiftNumber(response.ShiftNumber ?? 0),
        response.AssignedPrefix,
        response.LastDocumentsNumbers.ToDictionary(x => (DocumentType)(int)x.Key, x => new DocumentNumber(x.Value)));
}

/// <summary>
/// Every call goes through `_api.Execute`, whose `Result` is then converted with `Map`. `Map` runs
/// only on success, so an `OperationError` passes through unchanged and only success values are
/// converted.
/// </summary>
internal class OnlineCashboxOperationsService : ICashboxOperationsService
{
    private readonly ISafeApi<IRaltefenApi> _api;

    public OnlineCashboxOperationsService(ISafeApi<IRaltefenApi> api)
    {
        _api = api;
    }

    /// <summary>
    /// The response is unwrapped with `Content()` before mapping, and the raw id the back end
    /// returns becomes a `ShiftId`.
    /// </summary>
    public async Task<Result<ShiftId, OperationError>> OpenShift(Shift shift, CancellationToken ct) =>
        (await _api.Execute(async x => (await x.OpenShift(CashboxRequests.Open(shift), ct)).Content())).Map(id => new ShiftId(id));

    /// <summary>
    /// The reply's fiscalization status number is cast straight to the domain enum. Fiscal data is
    /// null when the back end sent none.
    /// </summary>
    public async Task<Result<CloseShiftResult, OperationError>> CloseShift(Shift shift, bool closeFiscalShift, CancellationToken ct) =>
        (await _api.Execute(x => x.CloseShift(CashboxRequests.Close(shift, closeFiscalShift), ct)))
        .Map(x => new CloseShiftResult((FiscalizationStatus)x.FiscalizationStatus, CashboxRequests.FiscalData(x.FiscalData)));

    public async Task<Result<CloseFiscalShiftResult, OperationError>> CloseFiscalShift(CashboxId cashboxId, CancellationToken ct) =>
        (await _api.Execute(x => x.CloseFiscalShift(new CloseFiscalShiftRequest(cashboxId.Value), ct)))
        .Map(x => CashboxRequests.FiscalData(x)!);

    /// <summary>
    /// The X report is asked for by the shift's id, with `symbols` passed unchanged, and the reply
    /// lines go through `CashboxRequests.Lines`.
    /// </summary>
    public async Task<Result<DocumentPrintLineDto[], OperationError>> GetXReportPrintView(Shift shift, int symbols, CancellationToken ct) =>
        (await _api.Execute(async x => (await x.GetXReportPrintView(shift.Id.Value, symbols, ct)).Content())).Map(CashboxRequests.Lines);

    /// <summary>
    /// The fiscal X report is asked for by cashbox and company rather than by shift.
    /// </summary>
    public async Task<Result<DocumentPrintLineDto[], OperationError>> GetFiscalXReportForPrint(CashboxId cashboxId, CompanyId companyId,
        int symbols, CancellationToken ct) =>
        (await _api.Execute(x => x.GetFiscalXReportPrintView(new XReportRequest(cashboxId.Value, companyId.Value), symbols, ct))).Map(CashboxRequests.Lines);

    public async Task<Result<DocumentPrintLineDto[], OperationError>> GetFiscalShiftReportPrintView(FiscalShiftId fiscalShiftId,
        CompanyId companyId, int symbols, CancellationToken ct) =>
        (await _api.Execute(x => x.GetFiscalShiftReportPrintView(
            new FiscalShiftPrintViewRequest { Fs = fiscalShiftId.Value, Cmp = companyId.Value, Symbols = symbols }, ct)))
        .Map(CashboxRequests.Lines);

    /// <summary>
    /// On success the reply becomes the starting counters via `CashboxRequests.Counters`.
    /// </summary>
    public async Task<Result<BoundCashboxCounters, OperationError>> Bind(Cashbox cashbox, string instanceId, CancellationToken ct) =>
        (await _api.Execute(x => x.BindCashbox(cashbox.Id.Value, new BindCashboxRequest(instanceId, true), ct))).Map(CashboxRequests.Counters);

    /// <summary>
    /// Unbind and settings changes return the `Execute` result directly, since there is no success
    /// value to convert.
    /// </summary>
    public Task<UnitResult<OperationError>> Unbind(Cashbox cashbox, string instanceId, CancellationToken ct) =>
        _api.Execute(x => x.UnbindCashbox(cashbox.Id.Value, new UnbindCashboxRequest(instanceId), ct));

    public Task<UnitResult<OperationError>> ChangeSettings(Cashbox cashbox, CancellationToken ct) =>
        _api.Execute(x => x.ChangeCashboxSettings(cashbox.Id.Value, CashboxRequests.Settings(cashbox), ct));
}

/// <summary>
/// Each supported operation first awaits `SaveOfflineOperation` with an event name, the entity id
/// and the request, then returns a result built from local data. An exception thrown while saving
/// is not caught here and reaches the caller.
/// </summary>
internal class OfflineCashboxOperationsService : ICashboxOperationsService
{
    private readonly IOfflineExecutionContext _context;

    public OfflineCashboxOperationsService(IOfflineExecutionContext context)
    {
        _context = context;
    }

    public async Task<Result<ShiftId, OperationError>> OpenShift(Shift shift, CancellationToken ct)
    {
        await _context.SaveOfflineOperation(EventName.OpenShift, shift.Id.Value, CashboxRequests.Open(shift), ct);
        // The local id is the only one available, and it is the same id the queued `Open` request
        // carries.
        return shift.Id;
    }

    /// <summary>
    /// The fiscal shift is closed by the back end once the event reaches it; until then its
    /// outcome is not known.
    /// </summary>
    public async Task<Result<CloseShiftResult, OperationError>> CloseShift(Shift shift, bool closeFiscalShift, CancellationToken ct)
    {
        await _context.SaveOfflineOperation(EventName.CloseShift, shift.Id.Value, CashboxRequests.Close(shift, closeFiscalShift), ct);
        // With `closeFiscalShift` true the status is `Unknown`, and with false it is
        // `NotFiscalized`. In both cases no fiscal data is attached.
        return new CloseShiftResult(closeFiscalShift ? FiscalizationStatus.Unknown : FiscalizationStatus.NotFiscalized);
    }

    /// <summary>
    /// Closing only the fiscal shift, and all three report views below, are not available offline
    /// and return the context's `OfflineNotSupported` result.
    /// </summary>
    public Task<Result<CloseFiscalShiftResult, OperationError>> CloseFiscalShift(CashboxId cashboxId, CancellationToken ct) =>
        Task.FromResult(_context.OfflineNotSupported<CloseFiscalShiftResult>());

    public Task<Result<DocumentPrintLineDto[], OperationError>> GetXReportPrintView(Shift shift, int symbols, CancellationToken ct) =>
        Task.FromResult(_context.OfflineNotSupported<DocumentPrintLineDto[]>());

    public Task<Result<DocumentPrintLineDto[], OperationError>> GetFiscalXReportForPrint(CashboxId cashboxId, CompanyId companyId,
        int symbols, CancellationToken ct) =>
        Task.FromResult(_context.OfflineNotSupported<DocumentPrintLineDto[]>());

    public Task<Result<DocumentPrintLineDto[], OperationError>> GetFiscalShiftReportPrintView(FiscalShiftId fiscalShiftId,
        CompanyId companyId, int symbols, CancellationToken ct) =>
        Task.FromResult(_context.OfflineNotSupported<DocumentPrintLineDto[]>());

    /// <summary>
    /// The counters a bound cashbox starts from are known only to the back end.
    /// </summary>
    public Task<Result<BoundCashboxCounters, OperationError>> Bind(Cashbox cashbox, string instanceId, CancellationToken ct) =>
        Task.FromResult(_context.OfflineNotSupported<BoundCashboxCounters>());

    public async Task<UnitResult<OperationError>> Unbind(Cashbox cashbox, string instanceId, CancellationToken ct)
    {
        // The event is keyed by the cashbox id and carries the instance id. Success is reported as
        // soon as the event is saved.
        await _context.SaveOfflineOperation(EventName.UnbindCashbox, cashbox.Id.Value, new UnbindCashboxRequest(instanceId), ct);
        return UnitResult.Success<OperationError>();
    }

    public async Task<UnitResult<OperationError>> ChangeSettings(Cashbox cashbox, CancellationToken ct)
    {
        // The settings are copied into the request now, so each change is queued as its own
        // snapshot of the four flags.
        await _context.SaveOfflineOperation(EventName.ChangeCashboxSettings, cashbox.Id.Value, CashboxRequests.Settings(cashbox), ct);
        return UnitResult.Success<OperationError>();
    }
}
