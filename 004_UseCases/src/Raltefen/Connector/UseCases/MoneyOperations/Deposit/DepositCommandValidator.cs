/*
 * Checks a deposit command before it is handled. Besides the presence rules for sum, account,
 * basis and date, it looks up the account and basis. It rejects the command when the account is
 * missing, belongs to a different company than the current employee, or when the basis is missing
 * or not of the custom kind. The checks run in that order and stop at the first failure, whose
 * message is returned. Only a command that passes all of them reaches the base ProceedAsync.
 */
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using FluentValidation;
using Raltefen.Connector.Domain.Repositories;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.MoneyOperations.Deposit;

internal class DepositCommandValidator : AbstractQueryValidator<DepositCommand, DocumentId>
{
    private readonly IAccountsRepository _accountsRepository;
    private readonly IAccountOperationBasesRepository _accountOperationBasesRepository;
    private readonly IEmployeeContext _employeeContext;
    private readonly IEmployeesRepository _employeesRepository;
    
    public DepositCommandValidator(IAccountsRepository accountsRepository, IAccountOperationBasesRepository accountOperationBasesRepository, IEmployeeContext employeeContext, IEmployeesRepository employeesRepository)
    {
        _accountsRepository = accountsRepository;
        _accountOperationBasesRepository = accountOperationBasesRepository;
        _employeeContext = employeeContext;
        _employeesRepository = employeesRepository;

        // These rules only require that the values are present. Whether the referenced account and
        // basis actually exist is checked in ProceedAsync.
        RuleFor(x => x.Sum).NotNull();
        RuleFor(x => x.AccountId).NotNull();
        RuleFor(x => x.AccountOperationBasisId).NotNull();
        RuleFor(x => x.OperationDate).NotNull();
    }

    protected override async Task<Result> ProceedAsync(DepositCommand model, CancellationToken token)
    {
        var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, token);
        var account = await _accountsRepository.GetById(model.AccountId, token);
        
        // This null check has to come before the company comparison below, which reads
        // account.Company.
        if (account == null)
            return Result.Failure("Запрошенный счёт не найден");

        // An existing account is still rejected when its company differs from the employee's
        // company.
        if (employee.Company != account.Company)
            return Result.Failure("Сотрудник не имеет доступа к просмотру данного ресурса");

        var basis = await _accountOperationBasesRepository.GetById(model.AccountOperationBasisId, token);
        
        if (basis == null)
            return Result.Failure("Не найдено указанное основание для операции по счёту");

        // Only bases of the custom kind are accepted for a deposit. Any other kind is
        // rejected even if the basis exists.
        if (basis.BasisType != Domain.Enums.AccountOperationBasisType.Custom)
            return Result.Failure("Операция по счёту не может быть выполнена с данным типом основания");

        // Reached only when every lookup check above has passed.
        return await base.ProceedAsync(model, token);
    }
}
