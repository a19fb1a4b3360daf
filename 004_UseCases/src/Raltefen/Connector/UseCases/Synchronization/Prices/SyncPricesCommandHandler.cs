/*
 * Looks up the current employee's company, hands it to the nomenclature downloader's price sync
 * and turns the downloader's outcome into a plain Result that carries only the error text.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Downloaders;

namespace Raltefen.Connector.UseCases.Synchronization.Prices;

/// <summary>
/// Downloads the price lists of the signed-in employee's company; the command carries no id, and the server
/// is required, so every error is returned.
/// </summary>
internal sealed class SyncPricesCommandHandler : ICommandHandler<SyncPricesCommand>
{
    private readonly ICompaniesRepository _companies;
    private readonly IEmployeeContext _employeeContext;
    private readonly INomenclatureDownloader _downloader;

    public SyncPricesCommandHandler(ICompaniesRepository companies, IEmployeeContext employeeContext, INomenclatureDownloader downloader)
    {
        _companies = companies;
        _employeeContext = employeeContext;
        _downloader = downloader;
    }

    /// <summary>
    /// The request is never read, because the company comes from the employee context rather than
    /// from the command.
    /// </summary>
    public async Task<Result> Handle(SyncPricesCommand request, CancellationToken cancellationToken)
    {
        Company? company = await _companies.GetById(_employeeContext.CompanyId, cancellationToken);
        // A missing company fails at once with a fixed message, so no download is attempted.
        if (company == null)
        {
            return Result.Failure("Компания не найдена");
        }

        var problem = await _downloader.SyncPrices(company, cancellationToken);
        // No transient-error tolerance applies here, so a transient failure also fails the
        // command.
        return problem.IsSuccess ? Result.Success() : Result.Failure(problem.Error.Text);
    }
}
