/*
 * Answers a warehouse-list query for the current employee. It loads the employee by the context's
 * id, reads the stores listed in that employee's resource access and gathers their warehouses into
 * one array. Each warehouse is wrapped with the stores where it is available under that access.
 * Archived warehouses are dropped unless the query's ViewArchive flag is set.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Accesses;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Warehouses.GetFiltered;

using CSharpFunctionalExtensions;

/// <summary>
/// Реализация обработчика <see cref="GetAllWarehouseQueryHandler"/>
/// </summary>
internal class
    GetAllWarehouseQueryHandler : IQueryHandler<GetAllWarehouseQuery,
        EntityAvailableResourceDto<Warehouse, WarehouseForStore>[]>
{
    private readonly IEmployeesRepository _employeesRepository;
    private readonly IEmployeeContext _employeeContext;
    private readonly IStoresRepository _storesRepository;

    public GetAllWarehouseQueryHandler(IEmployeesRepository employeesWorker, IEmployeeContext employeeContext, IStoresRepository storesRepository)
    {
        _employeesRepository = employeesWorker;
        _employeeContext = employeeContext;
        _storesRepository = storesRepository;
    }

    /// <inheritdoc />
    public async Task<Result<EntityAvailableResourceDto<Warehouse, WarehouseForStore>[]>> Handle(
        GetAllWarehouseQuery request, CancellationToken cancellationToken)
    {
        // The employee's resource access decides both which stores are read and the availability
        // worked out per warehouse.
        Employee employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, cancellationToken);

        // Distinct makes a warehouse shared by several stores appear once, as far as Warehouse
        // equality treats those entries as equal.
        Warehouse[] warehouses = (await _storesRepository.GetBy(StoreSpec.ById(employee.ResourceAccess.StoreIds),
                cancellationToken))
            .SelectMany(x => x.GetWarehouses())
            .Select(x => x.Warehouse)
            .Distinct()
            .ToArray();

        // With ViewArchive set, archived warehouses stay in the result.
        if (request.ViewArchive)
        {
            return warehouses
                .Select(x => new EntityAvailableResourceDto<Warehouse, WarehouseForStore>(
                    x, x.AvailableInStores(employee.ResourceAccess)))
                .ToArray();
        }

        return warehouses
            .Where(x => !x.IsArchive)
            .Select(x => new EntityAvailableResourceDto<Warehouse, WarehouseForStore>(
                x, x.AvailableInStores(employee.ResourceAccess)))
            .ToArray();
    }
}
