/*
 * Enforces employee access and permission rules on MediatR requests before handing them to the
 * next pipeline step. The employee named by the context is loaded once and shared by every check.
 * Marker interfaces on the request select the checks, which run in a fixed order: company access,
 * permissions, stores, warehouses and cashboxes. Any failure throws a DomainException, and the
 * message tells access, permission and authorization failures apart. An All or Any require type
 * governs how many listed items must pass.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Accesses;
using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using MediatR;

internal class PermissionAccessBehavior<TRequest, TResponse> :
    IPipelineBehavior<TRequest, TResponse>
    where TRequest : IRequest<TResponse>
    where TResponse : IResult
{
    private readonly IEmployeeContext _resourceContext;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly IWarehousesRepository _warehousesRepository;

    public PermissionAccessBehavior(IEmployeeContext resourceContext, IEmployeesRepository employeesRepository, IWarehousesRepository warehousesRepository)
    {
        _resourceContext = resourceContext;
        _employeesRepository = employeesRepository;
        _warehousesRepository = warehousesRepository;
    }

    public async Task<TResponse> Handle(
        TRequest request,
        RequestHandlerDelegate<TResponse> next,
        CancellationToken cancellationToken)
    {
        // Resource stays null when the context is not authorized or no employee has that id.
        var resource = !_resourceContext.IsAuthorized
            ? null
            : await _employeesRepository.GetById(_resourceContext.EmployeeId, cancellationToken);

        if (request is IAuthorizableQuery or IAccessRequirement)
        {
            if (resource == null)
                ThrowErrorForUnauthorizedResource();

            // The employee must have access to its own company before any finer-grained check
            // applies.
            if (!resource.HasAccessTo(resource.Company))
                ThrowErrorForInsufficientHierarchyAccess();
        }

        if (request is IPermissionRequirement permissionRequireRequest)
        {
            var requireType = permissionRequireRequest.Required.RequireType;

            // An empty permission list passes under All but fails under Any. Example: the request
            // requires A and B and the employee holds only A, so All is rejected and Any passes.
            if (requireType == PermissionRequireType.All && !permissionRequireRequest.Required.Permissions.All(x => resource.HasPermissionsTo(x)))
                ThrowErrorForInsufficientPermissions();

            if (requireType == PermissionRequireType.Any && !permissionRequireRequest.Required.Permissions.Any(x => resource.HasPermissionsTo(x)))
                ThrowErrorForInsufficientPermissions();
        }

        if (request is IStoreAccessRequirement accessRequireRequest)
        {
            var accessRequireType = accessRequireRequest.Required.RequireType;

            if (accessRequireType == AccessRequireType.All)
            {
                // The method group HasAccessTo is applied to each requested item. An empty item
                // list passes under All and fails under Any.
                var haveAccessesToAllItems = accessRequireRequest.Required.Items().All(resource.HasAccessTo);

                if (!haveAccessesToAllItems)
                    ThrowErrorForInsufficientHierarchyAccess();
            }
            else if (accessRequireType == AccessRequireType.Any)
            {
                var haveAccessesToAnyItems = accessRequireRequest.Required.Items().Any(resource.HasAccessTo);

                if (!haveAccessesToAnyItems)
                    ThrowErrorForInsufficientHierarchyAccess();
            }
            else
            {
                // Store, warehouse and cashbox requirements accept only All or Any; any other
                // require type throws.
                throw new ArgumentOutOfRangeException();
            }
        }

        if (request is IWarehouseAccessRequirement warehouseAccessRequireRequest)
        {
            // Duplicates are removed because the count of accessible warehouses is compared with
            // this array's length. Example: ids 5, 5, 7 become 5, 7. If both are accessible, the
            // count 2 matches and All passes; without Distinct, the length 3 could never be
            // reached.
            var requestedWarehouseIds = warehouseAccessRequireRequest.Required.Items().Distinct().ToArray();

            var warehousesSearch = await _warehousesRepository.GetBy(
                WarehouseSpec.ById(requestedWarehouseIds), cancellationToken);

            // A warehouse counts when at least one store returned by AvailableInStores for the
            // employee's ResourceAccess is a store the employee can access. Ids the repository
            // does not return are never counted.
            var accessibleWarehousesCount = warehousesSearch
                .Count(x => x.AvailableInStores(resource.ResourceAccess)
                    .Select(s => s.Store.Id)
                    .Any(resource.HasAccessTo));

            if (warehouseAccessRequireRequest.Required.RequireType == AccessRequireType.All)
            {
                // Every distinct requested id must be found and accessible.
                if (accessibleWarehousesCount < requestedWarehouseIds.Length)
                    ThrowErrorForInsufficientHierarchyAccess();
            }
            else if (warehouseAccessRequireRequest.Required.RequireType == AccessRequireType.Any)
            {
                if (accessibleWarehousesCount == 0)
                    ThrowErrorForInsufficientHierarchyAccess();
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        if (request is ICashboxAccessRequirement cashAccessRequireRequest)
        {
            var accessRequireType = cashAccessRequireRequest.Required.RequireType;

            if (accessRequireType == AccessRequireType.All)
            {
                // Cashboxes follow the same All and Any rules as stores.
                var haveAccessesToAllItems = cashAccessRequireRequest.Required.Items().All(resource.HasAccessTo);

                if (!haveAccessesToAllItems)
                    ThrowErrorForInsufficientHierarchyAccess();
            }
            else if (accessRequireType == AccessRequireType.Any)
            {
                var haveAccessesToAnyItems = cashAccessRequireRequest.Required.Items().Any(resource.HasAccessTo);

                if (!haveAccessesToAnyItems)
                    ThrowErrorForInsufficientHierarchyAccess();
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
        }

        return await next(cancellationToken);
    }

    /// <summary>
    /// These helpers never return normally. The if statements that call them rely on that to stop
    /// Handle.
    /// </summary>
    private void ThrowErrorForInsufficientHierarchyAccess()
    {
        throw new DomainException(
            "У сотрудника недостаточно доступов для выполнения данной операции");
    }

    private void ThrowErrorForInsufficientPermissions()
    {
        throw new DomainException("У сотрудника недостаточно прав для выполнения данной операции");
    }

    private void ThrowErrorForUnauthorizedResource()
    {
        throw new DomainException(
            "Для выполнения данной операции необходимо чтобы сотрудник был авторизован в системе");
    }
}
