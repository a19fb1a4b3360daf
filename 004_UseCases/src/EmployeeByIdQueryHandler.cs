/*
 * Looks up one employee by id and builds its DTO. It loads the employee and fails when none is
 * found. Otherwise it loads the stores listed in the employee's resource access, flattens their
 * warehouses into an array of warehouse ids, and passes that array along with the access lists and
 * flags.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CSharpFunctionalExtensions;
using AutoMapper;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Employees.GetById;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Domain.Specifications;
using FluentValidation;

internal class EmployeeByIdQueryHandler : IQueryHandler<EmployeeByIdQuery, EmployeeDto>
{
    private readonly IEmployeesRepository _employeeRepository;
    private readonly IStoresRepository _storeRepository;

    public EmployeeByIdQueryHandler(IEmployeesRepository employeeRepository, IStoresRepository storeRepository)
    {
        _employeeRepository = employeeRepository;
        _storeRepository = storeRepository;
    }

    public async Task<Result<EmployeeDto>> Handle(EmployeeByIdQuery query, CancellationToken cancellationToken)
    {
        var employee = await _employeeRepository.GetById(query.EmployeeId, cancellationToken);
        
        // A missing employee ends the query as a failed Result instead of an exception, so the
        // store lookup is skipped.
        if (employee is null)
            return Result.Failure<EmployeeDto>("Сотрудник не найден");

        var stores = await _storeRepository.GetBy(StoreSpec.ById(employee.ResourceAccess.StoreIds), cancellationToken);

        // Ids come from every warehouse of every loaded store, and no Distinct is applied.
        var warehouseIds = stores
            .SelectMany(x => x.GetWarehouses())
            .Select(x => x.Warehouse.Id).ToArray();
        
        return Result.Success(new EmployeeDto(
            employee,
            warehouseIds,
            employee.ResourceAccess.StoreIds,
            employee.ResourceAccess.CashboxIds,
            employee.ResourceAccess.AccessToSalesMode,
            employee.ResourceAccess.AccessToCabinet)
        );
    }
}
