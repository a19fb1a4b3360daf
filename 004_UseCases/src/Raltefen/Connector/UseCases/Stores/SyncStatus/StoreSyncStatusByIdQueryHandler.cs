/*
 * Fetches a store by request.StoreId from the stores repository and returns the Store entity
 * itself rather than a DTO.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Stores.SyncStatus;

/// <summary>
/// Reads one store; an unknown id fails.
/// </summary>
internal class StoreSyncStatusByIdQueryHandler : IQueryHandler<StoreSyncStatusByIdQuery, Store>
{
    private readonly IStoresRepository _stores;

    public StoreSyncStatusByIdQueryHandler(IStoresRepository stores)
    {
        _stores = stores;
    }

    public async Task<Result<Store>> Handle(StoreSyncStatusByIdQuery request, CancellationToken cancellationToken)
    {
        Store? store = await _stores.GetById(request.StoreId, cancellationToken);
        // A found store converts implicitly to a successful Result, and null becomes a failure
        // with a fixed message.
        return store == null ? Result.Failure<Store>("Торговая точка не найдена") : store;
    }
}
