using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Accesses;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;

using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Warehouses.GetFiltered;

/// <summary>
/// Запрос на возврат списка складов
/// </summary>
/// <param name="ViewArchive"> Вернуть также архивные склады </param>
public record GetAllWarehouseQuery(bool ViewArchive)
    : IQuery<EntityAvailableResourceDto<Domain.Entities.Warehouse, Domain.Entities.WarehouseForStore>[]>
{
}
