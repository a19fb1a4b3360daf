/*
 * Pulls every employee of the company from the back end, page by page, and inserts or updates each
 * one locally together with its user, its role and its access to stores and cashboxes.
 * SyncEmployees runs the loop. For each remote item it loads the local employee by the server's
 * id, or creates the user and the employee if there is none. It then refreshes the role through
 * AddOrUpdateRole and rebuilds the access lists from the stores and cashboxes that the local
 * repositories return. A failed fetch returns its error before anything is written. Employees that
 * the server no longer lists are neither removed nor archived here.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.OfflineSync;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Companies;
using Raltefen.Contracts.Employees;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

/// <summary>
/// Mirrors the company's employees with their role, access to the stores and cashboxes stored here
/// and their authorization code, so that an employee can sign in by code without the back end.
/// </summary>
internal class EmployeeDownloader : IEmployeeDownloader
{
    /// <summary>
    /// Page size handed to PagedFetcher, so each employee request asks for at most 500 items.
    /// </summary>
    private const int MaxPageSize = 500;

    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly IUsersRepository _usersRepository;
    private readonly IRolesRepository _rolesRepository;
    private readonly IStoresRepository _storesRepository;
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly PagedFetcher _pagedFetcher;
    private readonly ILogger<EmployeeDownloader> _logger;

    public EmployeeDownloader(
        ISafeApi<IRaltefenApi> api,
        IEmployeesRepository employeesRepository,
        IUsersRepository usersRepository,
        IRolesRepository rolesRepository,
        IStoresRepository storesRepository,
        ICashboxesRepository cashboxesRepository,
        PagedFetcher pagedFetcher,
        ILogger<EmployeeDownloader> logger)
    {
        _api = api;
        _employeesRepository = employeesRepository;
        _usersRepository = usersRepository;
        _rolesRepository = rolesRepository;
        _storesRepository = storesRepository;
        _cashboxesRepository = cashboxesRepository;
        _pagedFetcher = pagedFetcher;
        _logger = logger;
    }

    public async Task<UnitResult<OperationError>> SyncEmployees(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для сотрудников (Компания: {companyId})", company.Id);

        // The criteria is built with its defaults. PagedFetcher calls the API through ISafeApi
        // with it and the page size, and hands back either the collected items or one error.
        var remoteCallResult = await _pagedFetcher.GetAll<EmployeeListItemDto, EmployeeCriteriaRequest>(new EmployeeCriteriaRequest(),
            x => _api.Execute(a => a.GetEmployees(x, ct)), MaxPageSize);
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            // Returning here, before the loop, leaves every local employee, user and role as it
            // was when the connection fails.
            return remoteCallResult.Error;
        }

        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var x in remoteCallResult.Value)
        {
            // The server's id is used directly as the local employee id, which is how a remote
            // item finds its local copy on later syncs.
            var employee = await _employeesRepository.GetById(new EmployeeId(x.Id), ct);
            var isNew = employee is null;
            if (isNew)
            {
                // The back end names no user for an employee: the user with the employee's phone is
                // taken, or one is stored under the employee's id, with no password (it signs in by
                // code only).
                var login = new Phone(x.Phone);
                var user = await _usersRepository.GetByLogin(login, ct);
                if (user is null)
                {
                    user = new User(new UserId(x.Id), login, string.Empty, x.FullName);
                    await _usersRepository.Save(user, ct);
                }
                // The user and the company are bound only when the employee is created; an
                // existing employee keeps the ones it already has.
                employee = new Employee(new EmployeeId(x.Id), user, company);
            }

            // An employee sent without a role keeps its current role. Otherwise the role is stored
            // or refreshed first, and the local instance is assigned.
            if (x.Role is { } role)
                employee!.SetRole(await AddOrUpdateRole(role, ct));
            // The code, the archive flag and both access flags are overwritten from the server on
            // every sync, for new and existing employees alike.
            employee!.SetAuthorizationCode(x.AuthorizationCode);
            employee.SetArchiveStatus(x.IsArchive);
            employee.ResourceAccess.ChangeAccessToSalesMode(x.AccessToSalesMode);
            employee.ResourceAccess.ChangeAccessToCabinet(x.AccessToCabinet);
            // Access is cleared before it is re-added, so a store or cashbox the server dropped
            // loses access. A null list counts as empty, and only what the repositories return for
            // the ids is granted.
            employee.ResourceAccess.DeleteAccess();
            employee.ResourceAccess.AddAccessTo(await _storesRepository.GetBy(StoreSpec.ById((x.Stores ?? []).Select(y => new StoreId(y.Id)).ToArray()), ct));
            employee.ResourceAccess.AddAccessTo(await _cashboxesRepository.GetBy(CashboxSpec.ById((x.Cashboxes ?? []).Select(y => new CashboxId(y.Id)).ToArray()), ct));

            // New employees are saved and existing ones updated; the two counters only feed the
            // summary log.
            if (isNew)
            {
                await _employeesRepository.Save(employee, ct);
                ++totalInsert;
            }
            else
            {
                await _employeesRepository.Update(employee, ct);
                ++totalUpdate;
            }
        }

        _logger.LogInformation(EventId.Download, "Обработан справочник сотрудников. (Изменения: {totalUpdate}; Добавлений: {totalInsert})", totalUpdate, totalInsert);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// Finds the role by the server's id. It either creates and saves it, or renames it, replaces
    /// its permissions and updates it. The returned instance is the one the employee is then given.
    /// </summary>
    private async Task<Role> AddOrUpdateRole(RoleInDto x, CancellationToken ct)
    {
        // A role without a name gets an empty localizable string instead of null.
        var name = new LocalizableString(x.Name ?? string.Empty);
        // Permissions are mapped by integer value, so a server permission with value 3 becomes
        // PermissionCode 3. A null list gives a role with no permissions.
        var permissions = (x.Permissions ?? []).Select(p => (PermissionCode)(int)p).ToArray();
        var role = await _rolesRepository.GetById(new RoleId(x.Id), ct);
        if (role is null)
        {
            role = new Role(new RoleId(x.Id), name, permissions);
            await _rolesRepository.Save(role, ct);
            return role;
        }

        role.Rename(name);
        role.ReAssignPermissions(permissions);
        await _rolesRepository.Update(role, ct);
        return role;
    }
}
