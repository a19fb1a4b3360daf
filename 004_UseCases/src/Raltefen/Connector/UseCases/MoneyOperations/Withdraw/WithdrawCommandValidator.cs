/*
 * Checks a withdrawal command before it runs. The constructor rules require four fields to be
 * present. ProceedAsync then loads the calling employee and the account, and fails if the account
 * is missing, belongs to another company, has a missing or non-Custom basis, or cannot cover the
 * sum. Each check returns a failed Result with a message and stops there. Only when all of them
 * pass does control reach the base ProceedAsync.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using FluentValidation;

namespace Raltefen.Connector.UseCases.MoneyOperations.Withdraw;

internal class
    WithdrawCommandValidator : AbstractQueryValidator<WithdrawCommand, DocumentId>
{
    private readonly IAccountsRepository _accountsRepository;
    private readonly IAccountOperationBasesRepository _accountOperationBasesRepository;
    private readonly IEmployeeContext _employeeContext;
    private readonly IEmployeesRepository _employeeRepository;

    public WithdrawCommandValidator(
        IAccountsRepository accountsRepository,
        IAccountOperationBasesRepository accountOperationBasesRepository,
        IEmployeeContext employeeContext,
        IEmployeesRepository employeeRepository)
    {
        _accountsRepository = accountsRepository;
        _accountOperationBasesRepository = accountOperationBasesRepository;
        _employeeContext = employeeContext;
        _employeeRepository = employeeRepository;

        // Only presence is checked here; the lookups in ProceedAsync depend on these values.
        RuleFor(x => x.Sum).NotNull();
        RuleFor(x => x.AccountId).NotNull();
        RuleFor(x => x.AccountOperationBasisId).NotNull();
        RuleFor(x => x.OperationDate).NotNull();
    }

    protected override async Task<Result> ProceedAsync(
        WithdrawCommand command,
        CancellationToken cancellationToken)
    {
        // The employee comes from the ambient context, not from the command, so access is judged
        // for whoever is calling.
        var employee =
            await _employeeRepository.GetById(_employeeContext.EmployeeId, cancellationToken);

        var account =
            await _accountsRepository.GetById(command.AccountId, cancellationToken);

        if (account == null)
            return Result.Failure("Запрошенный счёт не найден");

        // The company comparison runs only after the account is confirmed to exist, so an unknown
        // account reports not-found rather than an access failure.
        if (employee.Company != account.Company)
            return Result.Failure("Сотрудник не имеет доступа к просмотру данного ресурса");

        var operationBasis =
            await _accountOperationBasesRepository.GetById(command.AccountOperationBasisId, cancellationToken);
        if (operationBasis == null)
            return Result.Failure("Не найдено указанное основание для операции по счёту");

        if (operationBasis.BasisType != Domain.Enums.AccountOperationBasisType.Custom)
            return Result.Failure(
                "Операция по счёту не может быть выполнена с данным типом основания");

        // The balance check runs last, so an overdraw is reported only once the account, the
        // access and the basis are all valid.
        if (!account.CanWithdraw(command.Sum))
            return Result.Failure("Невозможно выполнить изъятие со счёта. Отрицательный баланc не разрешен");

        return await base.ProceedAsync(command, cancellationToken);
    }
}
