/*
 * Authorizes the user behind the context's login as an employee of the requested company and, when
 * the answer is not offline, refreshes the local copy. The authentication result yields a profile
 * that drives the rest of the method. The employee is loaded or created, its access flags and role
 * are refreshed, and the context is switched to it. Reference data is then synced through the
 * mediator, and finally store and cashbox access is rebuilt from the profile. An offline profile
 * ends the work right after the stored employee is loaded.
 */
using Raltefen.Connector.Domain;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Synchronization.Banks;
using Raltefen.Connector.UseCases.Synchronization.Cashboxes;
using Raltefen.Connector.UseCases.Synchronization.CompanySettings;
using Raltefen.Connector.UseCases.Synchronization.Employees;
using Raltefen.Connector.UseCases.Synchronization.Stores;
using Raltefen.Connector.UseCases.Synchronization.Units;
using Raltefen.Connector.UseCases.Synchronization.Warehouses;
using Raltefen.Connector.UseCases.Users.AuthorizeEmployee;
using CSharpFunctionalExtensions;
using JetBrains.Annotations;
using MediatR;
using Microsoft.Extensions.Logging;
using AuthenticationManager = Raltefen.Connector.UseCases.Services.OfflineSync.IOffline<
    Raltefen.Connector.UseCases.Services.OfflineSupport.IAuthenticationService>;

[UsedImplicitly]
internal class AuthorizeEmployeeHandler : ICommandHandler<AuthorizeEmployeeCommand, Employee>
{
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly ICompaniesRepository _companiesRepository;
    private readonly IEmployeesRepository _employeeRepository;
    private readonly IEmployeeContext _context;
    private readonly ILogger<AuthorizeEmployeeHandler> _logger;
    private readonly IMediator _mediator;
    /// <summary>
    /// Wraps the authentication service, and the profile it yields says whether the authorization
    /// was answered offline.
    /// </summary>
    private readonly AuthenticationManager _offline;
    private readonly IRolesRepository _rolesRepository;
    private readonly IStoresRepository _storesRepository;
    private readonly IUsersRepository _usersRepository;

    public AuthorizeEmployeeHandler(
        IEmployeesRepository employeeRepository,
        IUsersRepository userRepository,
        ICompaniesRepository companiesRepository,
        IStoresRepository storesRepository,
        ICashboxesRepository cashboxesRepository,
        IRolesRepository rolesRepository,
        IEmployeeContext context,
        IMediator mediator,
        AuthenticationManager offline,
        IPasswordEncryptor passwordEncryptor,
        ILogger<AuthorizeEmployeeHandler> logger)
    {
        _employeeRepository = employeeRepository;
        _usersRepository = userRepository;
        _companiesRepository = companiesRepository;
        _storesRepository = storesRepository;
        _cashboxesRepository = cashboxesRepository;
        _rolesRepository = rolesRepository;
        _context = context;
        _mediator = mediator;
        _offline = offline;
        _logger = logger;
    }

    public async Task<Result<Employee>> Handle(
        AuthorizeEmployeeCommand request,
        CancellationToken cancellationToken)
    {
        var user = await _usersRepository.GetByLogin(_context.Login, cancellationToken);

        var result = await _offline.Execute(auth => auth
            .AuthorizeEmployee(user, request.CompanyId, cancellationToken), cancellationToken);

        // A failed authorization is passed through unchanged before any local record is touched.
        if (result.IsFailure)
        {
            return result.ConvertFailure<Employee>();
        }

        var profile = result.Value;

        var employee = await _employeeRepository.GetById(profile.Data.EmployeeId, cancellationToken);

        // An offline answer returns whatever employee is stored under the profile's id and skips
        // the role, access and sync updates; Employee converts implicitly to a successful Result.
        if (profile.IsOffline)
        {
            return employee;
        }

        // This is true only when no local employee existed yet, and it is handed to every sync
        // command below.
        var firstSync = false;
        
        if (employee is null)
        {
            firstSync = true;
            
            var company = await _companiesRepository.GetById(request.CompanyId, cancellationToken);

            employee = new Employee(profile.Data.EmployeeId, user, company);

            // The new employee is saved before the flag and role changes below, which are
            // persisted by the Update call.
            await _employeeRepository.Save(employee, cancellationToken);
        }

        employee.ResourceAccess.ChangeAccessToCabinet(profile.Data.AccessToCabinet);
        employee.ResourceAccess.ChangeAccessToSalesMode(profile.Data.AccessToSalesMode);

        // The employee receives the stored role instance when one with the same id exists, not the
        // object taken from the profile.
        var role = await AddOrUpdateRole(profile.Data.Role, cancellationToken);

        employee.SetRole(role);

        await _employeeRepository.Update(employee, cancellationToken);

        // The context is set before any sync command is sent, so it already refers to this
        // employee while they run.
        _context.SetContext(employee);

        // Each send is wrapped in a lambda, so none starts until the helper invokes it. The
        // company-scoped commands take the employee's company id, and the stores sync takes the
        // employee id.
        var syncResult = await Raltefen.Connector.Domain.ResultExtensions.Sequentially(new Func<Task<Result>>[]
            {
                () => _mediator.Send(new SyncUnitsCommand(firstSync), cancellationToken),
                () => _mediator.Send(new SyncUnitsCommand(firstSync), cancellationToken),
                () => _mediator.Send(new SyncBanksCommand(firstSync), cancellationToken),

                () => _mediator
                    .Send(new SyncCompanySettingsCommand(employee.Company.Id, firstSync), cancellationToken),

                () => _mediator.Send(new SyncStoresCommand(employee.Id, firstSync), cancellationToken),

                () => _mediator
                    .Send(new SyncWarehousesCommand(employee.Company.Id, firstSync), cancellationToken),

                () => _mediator
                    .Send(new SyncCashboxesCommand(employee.Company.Id, firstSync), cancellationToken),

                () => _mediator
                    .Send(new SyncEmployeesCommand(employee.Company.Id, firstSync), cancellationToken)
            });

        // On a sync failure the method returns before access is rebuilt, while the flags and role
        // saved above stay persisted.
        if (syncResult.IsFailure)
        {
            return syncResult.ConvertFailure<Employee>();
        }
        
        // Existing access is cleared and rebuilt after syncing, and only records the repositories
        // return for the profile's ids are granted. For example, profile stores {1, 2} with only
        // store 1 held locally grants store 1 alone.
        employee.ResourceAccess.DeleteAccess();
        
        var stores = await _storesRepository.GetBy(StoreSpec.ById(profile.Data.Stores), cancellationToken);
        
        foreach (var store in stores)
        {
            employee.ResourceAccess.AddAccessTo(store);
        }

        var cashboxes = await _cashboxesRepository.GetBy(CashboxSpec.ById(profile.Data.Cashboxes), cancellationToken);
        
        foreach (var cashbox in cashboxes)
        {
            employee.ResourceAccess.AddAccessTo(cashbox);
        }
        
        // This second update persists the rebuilt store and cashbox access.
        await _employeeRepository.Update(employee, cancellationToken);

        return employee;
    }

    /// <summary>
    /// Upserts the profile's role. An unknown id is saved as given; otherwise the stored role takes
    /// the incoming name and permissions, is updated, and is returned.
    /// </summary>
    private async Task<Role> AddOrUpdateRole(Role role, CancellationToken cancellationToken)
    {
        Role? sameRole = await _rolesRepository.GetById(role.Id, cancellationToken);

        if (sameRole is null)
        {
            await _rolesRepository.Save(role, cancellationToken);
            return role;
        }

        sameRole.Rename(role.Name);
        sameRole.ReAssignPermissions(role.Permissions);

        await _rolesRepository.Update(sameRole, cancellationToken);
        return sameRole;
    }
}
