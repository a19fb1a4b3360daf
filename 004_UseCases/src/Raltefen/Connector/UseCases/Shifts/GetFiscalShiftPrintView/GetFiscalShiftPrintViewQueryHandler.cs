/*
 * Asks the cashbox operations service, through _offline, for the print lines of a fiscal shift
 * report, identified by the fiscal shift id and the company id. It returns them as a
 * DocumentPrintLineDto array. A failure is converted to the array result type unchanged, and a
 * success returns the response's Data.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Services.Printing;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Shifts.GetFiscalShiftPrintView;

/// <summary>
/// A closed fiscal shift's report laid out for printing; a null width falls back to 48 symbols.
/// </summary>
internal class GetFiscalShiftPrintViewQueryHandler : IQueryHandler<GetFiscalShiftPrintViewQuery, DocumentPrintLineDto[]>
{
    private readonly IOffline<ICashboxOperationsService> _offline;

    public GetFiscalShiftPrintViewQueryHandler(IOffline<ICashboxOperationsService> offline)
    {
        _offline = offline;
    }

    public async Task<Result<DocumentPrintLineDto[]>> Handle(GetFiscalShiftPrintViewQuery request, CancellationToken cancellationToken)
    {
        // Symbols sets the line width passed on. A request with Symbols 32 sends 32, and one with
        // Symbols null sends 48.
        var result = await _offline.Execute(service => service.GetFiscalShiftReportPrintView(request.FiscalShiftId, request.CompanyId,
            request.Symbols ?? 48, cancellationToken), cancellationToken);
        return result.IsFailure
            ? result.ConvertFailure<DocumentPrintLineDto[]>()
            : Result.Success(result.Value.Data);
    }
}
