/*
 * Loads the shift by id from the repository, then asks the cashbox operations service through
 * _offline to lay out its X-report as print lines. A missing shift fails before any service call.
 * A service failure is converted to the array result unchanged, and a success returns the
 * response's Data.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Services.Printing;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Shifts.GetXReportPrintView;

/// <summary>
/// The shift's X-report laid out for printing; a null width falls back to 48 symbols per line.
/// </summary>
internal class GetXReportPrintViewQueryHandler : IQueryHandler<GetXReportPrintViewQuery, DocumentPrintLineDto[]>
{
    private readonly IShiftsRepository _shiftsRepository;
    private readonly IOffline<ICashboxOperationsService> _offline;

    public GetXReportPrintViewQueryHandler(IShiftsRepository shiftsRepository, IOffline<ICashboxOperationsService> offline)
    {
        _shiftsRepository = shiftsRepository;
        _offline = offline;
    }

    public async Task<Result<DocumentPrintLineDto[]>> Handle(GetXReportPrintViewQuery request, CancellationToken cancellationToken)
    {
        // The service takes the whole Shift entity rather than an id, so the shift must be loaded
        // before the call.
        var shift = await _shiftsRepository.GetById(request.ShiftId, cancellationToken);
        if (shift is null)
            return Result.Failure<DocumentPrintLineDto[]>("Смена не найдена");

        // Symbols null sends a width of 48. Any other value, such as 32, is passed through as is.
        var result = await _offline.Execute(service => service.GetXReportPrintView(shift, request.Symbols ?? 48, cancellationToken), cancellationToken);
        return result.IsFailure
            ? result.ConvertFailure<DocumentPrintLineDto[]>()
            : Result.Success(result.Value.Data);
    }
}
