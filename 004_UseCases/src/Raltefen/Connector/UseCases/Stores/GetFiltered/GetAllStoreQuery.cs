/*
 * Query with one flag, ViewArchive, whose result is an array of StoreEntityDto.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Stores.GetFiltered;

public record GetAllStoreQuery(bool ViewArchive) : IQuery<StoreEntityDto[]>;
