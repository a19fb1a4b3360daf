/*
 * Declares the asynchronous cashbox operations offered for offline support: opening and closing
 * shifts, closing a fiscal shift, building printable X and shift reports, binding and unbinding a
 * cashbox to an instance, and pushing changed settings. Every call takes a cancellation token and
 * returns a CSharpFunctionalExtensions result whose failure side is an OperationError.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Services.Printing;
using Raltefen.Connector.UseCases.Shifts.CloseFiscalShift;
using Raltefen.Connector.UseCases.Shifts.CloseShift;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.OfflineSupport;

public interface ICashboxOperationsService
{
    /// <summary>
    /// Counters returned by a successful Bind, with the last document number kept per document type
    /// as the dictionary key.
    /// </summary>
    public record BoundCashboxCounters(
        ShiftNumber LastShiftNumber,
        string AssignedPrefix,
        Dictionary<DocumentType, DocumentNumber> LastDocumentsNumbers);

    Task<Result<ShiftId, OperationError>> OpenShift(
        Shift shift, CancellationToken ct);

    Task<Result<CloseShiftResult, OperationError>> CloseShift(
        Shift shift, bool closeFiscalShift, CancellationToken ct);

    Task<Result<CloseFiscalShiftResult, OperationError>> CloseFiscalShift(
        CashboxId cashboxId, CancellationToken ct);

    /// <summary>
    /// Unlike the two fiscal report methods below, this one takes a Shift entity rather than ids.
    /// </summary>
    Task<Result<DocumentPrintLineDto[], OperationError>> GetXReportPrintView(
        Shift shift, int symbols, CancellationToken ct);

    Task<Result<DocumentPrintLineDto[], OperationError>> GetFiscalXReportForPrint(
        CashboxId cashboxId, CompanyId companyId, int symbols, CancellationToken ct);

    Task<Result<DocumentPrintLineDto[], OperationError>> GetFiscalShiftReportPrintView(
        FiscalShiftId fiscalShiftId, CompanyId companyId, int symbols, CancellationToken ct);

    /// <summary>
    /// Bind and Unbind take the same cashbox and instanceId pair, but only Bind returns counters.
    /// </summary>
    Task<Result<BoundCashboxCounters, OperationError>> Bind(
        Cashbox cashbox, string instanceId, CancellationToken ct);

    Task<UnitResult<OperationError>> Unbind(
        Cashbox cashbox, string instanceId, CancellationToken ct);

    Task<UnitResult<OperationError>> ChangeSettings(Cashbox cashbox, CancellationToken ct);
}
