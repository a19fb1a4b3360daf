/*
 * Loads the current employee and the stores of the employee context's company, passing
 * request.ViewArchive on to the repository, and maps each store to a StoreEntityDto. Most fields
 * are copied from the store as they are. Only the cashbox list depends on the employee, through
 * ResourceAccess; warehouses and available prices are taken unfiltered.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.UseCases.Stores.GetFiltered;

/// <summary>
/// Lists the stores of the current employee's company, with the cashboxes the employee may use.
/// </summary>
internal class GetAllStoreQueryHandler : IQueryHandler<GetAllStoreQuery, StoreEntityDto[]>
{
    private readonly IStoresRepository _stores;
    private readonly IEmployeesRepository _employees;
    private readonly IEmployeeContext _employeeContext;

    public GetAllStoreQueryHandler(IStoresRepository stores, IEmployeesRepository employees, IEmployeeContext employeeContext)
    {
        _stores = stores;
        _employees = employees;
        _employeeContext = employeeContext;
    }

    public async Task<Result<StoreEntityDto[]>> Handle(GetAllStoreQuery request, CancellationToken cancellationToken)
    {
        // The employee is used only for its ResourceAccess, which GetCashboxes receives to choose
        // the cashboxes shown.
        Employee employee = await _employees.GetById(_employeeContext.EmployeeId, cancellationToken);
        Store[] stores = await _stores.GetAll(_employeeContext.CompanyId, request.ViewArchive, cancellationToken);

        // DefaultPriceId is null when the store has no default price. Each collection is copied
        // into an array, so the DTO holds its own arrays.
        return stores
            .Select(x => new StoreEntityDto
            {
                Id = x.Id,
                Name = x.Name.Text,
                Address = x.Address.ToString(),
                Company = x.Company.Name.Text,
                Archived = x.IsArchive,
                License = x.License,
                DefaultPriceId = x.DefaultPrice?.Id.Value,
                AvailablePrices = x.AvailablePrices.ToArray(),
                Warehouses = x.GetWarehouses().ToArray(),
                Cashboxes = x.GetCashboxes(employee.ResourceAccess).ToArray(),
            })
            .ToArray();
    }
}
