/*
 * Shift report and closing calls, each returning a Result with ErrorData on failure. XReport works
 * from a Shift object, whereas the fiscal calls identify their target by CashboxId, CompanyId or
 * FiscalShiftId.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services.Printing;
using Raltefen.Connector.UseCases.Shifts.CloseFiscalShift;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services;

public interface IOnlineShiftService
{
    Task<Result<DocumentPrintLineDto[], ErrorData>> XReport(Shift shift, int? symbols, Employee employee,
        CancellationToken ct);

    Task<Result<DocumentPrintLineDto[], ErrorData>> FiscalXReport(CashboxId cashboxId, CompanyId companyId,
        int? symbols, Employee employee, CancellationToken ct);

    /// <summary>
    /// This is the one call here that yields a CloseFiscalShiftResult rather than print lines.
    /// </summary>
    Task<Result<CloseFiscalShiftResult, ErrorData>> CloseFiscalShift(CashboxId cashboxId, Employee employee,
        CancellationToken ct);

    Task<Result<DocumentPrintLineDto[], ErrorData>> FiscalShiftPrintView(FiscalShiftId fiscalShiftId,
        CompanyId companyId, int? symbols, Employee employee, CancellationToken ct);
}
