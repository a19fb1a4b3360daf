/*
 * Authorizes an employee by PIN within the company of the current employee context. Employees of
 * that company are loaded and matched on the code, then checked for sales-mode access. Only after
 * both checks pass does it log out the context's current employee and request a remote
 * authorization by code, both through the offline wrapper. Failures of those two remote calls are
 * only logged, so the locally matched employee is returned either way.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Users.AuthorizeByCode;

using CSharpFunctionalExtensions;

using Microsoft.Extensions.Logging;

using NSpecifications;

using static Raltefen.Connector.Domain.Specifications.EmployeeSpec;

internal class AuthorizeEmployeeByCodeHandler : ICommandHandler<AuthorizeEmployeeByCodeCommand, Employee>
{
    private readonly IEmployeesRepository employeesRepository;
    private readonly IEmployeeContext employeeContext;
    private readonly IOffline<IAuthenticationService> authentication;
    private readonly ILogger<AuthorizeEmployeeByCodeHandler> logger;

    public AuthorizeEmployeeByCodeHandler(IEmployeesRepository employeesRepository, IEmployeeContext employeeContext, IOffline<IAuthenticationService> authentication, ILogger<AuthorizeEmployeeByCodeHandler> logger)
    {
        this.employeesRepository = employeesRepository;
        this.employeeContext = employeeContext;
        this.authentication = authentication;
        this.logger = logger;
    }

    public async Task<Result<Employee>> Handle(AuthorizeEmployeeByCodeCommand command, CancellationToken cancellationToken)
    {
        var companyId = employeeContext.CompanyId;
        var employees = await employeesRepository.GetBy(ByCompany(companyId), cancellationToken);
        // The match is an exact, case-sensitive string comparison; if several employees share a
        // code, the first in repository order wins.
        var employee = employees.FirstOrDefault(x => x.AuthorizationCode == command.Code);

        if (employee is null)
        {
            return Result.Failure<Employee>("Неверный PIN-код.");
        }

        if (!employee.ResourceAccess.AccessToSalesMode)
        {
            return Result.Failure<Employee>("У данного сотрудника нет доступа к режиму продаж.");
        }

        // Logs out with the context's login and employee id, which still describe the previous
        // employee at this point.
        var logoutResult = await authentication.Execute(service =>
            service.LogoutAsync(employeeContext.Login, employeeContext.EmployeeId, cancellationToken),
            cancellationToken);

        if (logoutResult.IsFailure)
        {
            logger.LogWarning("Не удалось разлогинить предыдущего сотрудника: {Error}", logoutResult.Error);
        }

        // The returned profile is not used here; only success or failure is checked.
        var syncResult = await authentication.Execute<IAuthenticationService.EmployeeProfile>(service =>
            service.AuthorizeByCode(command.Code, companyId, cancellationToken),
            cancellationToken);

        if (syncResult.IsFailure)
        {
            logger.LogWarning("Не удалось получить remote-токены при PIN-авторизации: {Error}", syncResult.Error);
        }

        // Returned even when the logout or the remote authorization failed.
        return employee;
    }
}
