/*
 * Runs the parameterless discount sync. The company is looked up by the id held in the employee
 * context and then passed to the nomenclature downloader's discount sync. The downloader's result
 * is reduced to a plain Result, and on failure only the error's text is kept.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Downloaders;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Utils;

namespace Raltefen.Connector.UseCases.SyncRemoteData.SyncNomenclatureDiscounts;

internal class
    SyncNomenclatureDiscountsCommandHandler : ICommandHandler<SyncNomenclatureDiscountsCommand>
{
    private readonly INomenclatureDownloader _nomenclatureDownloadService;
    private readonly ICompaniesRepository _companies;
    private readonly IEmployeeContext _context;

    public SyncNomenclatureDiscountsCommandHandler(
        INomenclatureDownloader nomenclatureDownloadService,
        ICompaniesRepository companies,
        IEmployeeContext context)
    {
        _nomenclatureDownloadService = nomenclatureDownloadService;
        _companies = companies;
        _context = context;
    }

    public async Task<Result> Handle(SyncNomenclatureDiscountsCommand request, CancellationToken cancellationToken)
    {
        var company = await _companies.GetById(_context.CompanyId, cancellationToken);

        // ResetToken overwrites the local cancellationToken through its out parameter, so the
        // company lookup above uses the caller's token while the sync below uses the replaced one.
        CancellationTokenExtensions.ResetToken(out cancellationToken);
        var result = await _nomenclatureDownloadService.SyncDiscounts(company, cancellationToken);

        if (result.IsSuccess)
        {
            return Result.Success();
        }

        return Result.Failure(result.Error.Text);
    }
}
