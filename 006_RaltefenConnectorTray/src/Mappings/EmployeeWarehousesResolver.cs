using System.Linq;
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Contracts.Companies;

namespace Raltefen.Connector.Tray.Mappings;

/// <summary>
/// The warehouses of the stores an employee may use, as the employee-by-id answer lists them:
/// stores not stored here add none, and a warehouse two stores share is listed twice.
/// </summary>
internal class EmployeeWarehousesResolver : IValueResolver<Employee, object, AccessDto[]>
{
    private readonly IStoresRepository _stores;

    public EmployeeWarehousesResolver(IStoresRepository stores)
    {
        _stores = stores;
    }

    public AccessDto[] Resolve(Employee source, object destination, AccessDto[] destMember, ResolutionContext context) =>
        source.ResourceAccess.StoreIds
            .Select(_stores.GetByIdSync)
            .Where(x => x != null)
            .SelectMany(x => x.GetWarehouses())
            .Select(x => new AccessDto { Id = x.Warehouse.Id.Value })
            .ToArray();
}
