using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Synchronization.Nomenclature;

/// <summary>
/// Downloads the catalogue of the store's company: quick groups and categories first, since the
/// nomenclature refers to them, then the nomenclature. The first failure stops the rest; a
/// transient one is reported as success unless OnlineRequired is set.
/// </summary>
internal sealed class SyncNomenclatureCommandHandler : ICommandHandler<SyncNomenclatureCommand>
{
    private readonly IStoresRepository _stores;
    private readonly INomenclatureDownloader _downloader;

    public SyncNomenclatureCommandHandler(IStoresRepository stores, INomenclatureDownloader downloader)
    {
        _stores = stores;
        _downloader = downloader;
    }

    public async Task<Result> Handle(SyncNomenclatureCommand request, CancellationToken cancellationToken)
    {
        var store = await _stores.GetById(request.StoreId, cancellationToken);
        if (store is null)
        {
            return Result.Failure("Торговая точка не найдена");
        }

        var problem = await _downloader.SyncQuickGroups(store.Company, cancellationToken);
        if (problem.IsSuccess)
            problem = await _downloader.SyncCategories(store.Company, cancellationToken);
        if (problem.IsSuccess)
            problem = await _downloader.SyncNomenclature(store.Company, cancellationToken);

        if (problem.IsSuccess || (!request.OnlineRequired && problem.Error.IsTransient))
        {
            return Result.Success();
        }

        return Result.Failure(problem.Error.Text);
    }
}
