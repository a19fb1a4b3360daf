/*
 * Declares a query that asks for the sync status of one store, identified by its StoreId, with a
 * Store as the declared result type.
 */
using CSharpFunctionalExtensions;
using MediatR;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Stores.SyncStatus;

public record StoreSyncStatusByIdQuery(StoreId StoreId) : IQuery<Store>;
