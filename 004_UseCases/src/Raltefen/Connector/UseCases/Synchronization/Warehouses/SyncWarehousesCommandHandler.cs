/*
 * Loads the company named in the command and syncs its available warehouses through the
 * downloader. It applies the same transient-error tolerance as the unit sync.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;

namespace Raltefen.Connector.UseCases.Synchronization.Warehouses;

/// <summary>
/// Downloads the warehouses of the named company; a transient error is reported as success unless
/// OnlineRequired is set.
/// </summary>
internal sealed class SyncWarehousesCommandHandler : ICommandHandler<SyncWarehousesCommand>
{
    private readonly ICompaniesRepository _companies;
    private readonly IWarehousesDownloader _downloader;

    public SyncWarehousesCommandHandler(ICompaniesRepository companies, IWarehousesDownloader downloader)
    {
        _companies = companies;
        _downloader = downloader;
    }

    public async Task<Result> Handle(SyncWarehousesCommand request, CancellationToken cancellationToken)
    {
        // The company id is taken from the request rather than the employee context, so any
        // company the repository holds can be synced.
        Company? company = await _companies.GetById(request.CompanyId, cancellationToken);
        if (company == null)
        {
            // A missing company fails before any download is attempted.
            return Result.Failure("Компания не найдена");
        }

        var problem = await _downloader.SyncAvailableWarehouses(company, cancellationToken);
        // Reading Error only after IsSuccess is false avoids a throw. For example, with
        // OnlineRequired false and a transient error, the command succeeds; with OnlineRequired
        // true, it returns the error's Text.
        if (problem.IsSuccess || (!request.OnlineRequired && problem.Error.IsTransient))
        {
            return Result.Success();
        }

        return Result.Failure(problem.Error.Text);
    }
}
