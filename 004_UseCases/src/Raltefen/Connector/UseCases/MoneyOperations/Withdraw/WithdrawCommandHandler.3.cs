/*
 * Handles a withdraw command by loading the cashbox whose default cash account is the requested
 * account, the current employee, the account and the operation basis, then passing them to the
 * operations service to create a money operation of the withdraw type. A failure from that service
 * becomes a failed result carrying its error text, and success yields the new operation's document
 * id.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Raltefen.Connector.UseCases.MoneyOperations.Withdraw
{
    public class WithdrawCommandHandler : ICommandHandler<WithdrawCommand, DocumentId>, IRequestHandler<WithdrawCommand, Result<DocumentId>>
    {
        private readonly IOperationsService _operations;
        private readonly ICashboxesRepository _cashboxes;
        private readonly IEmployeesRepository _employees;
        private readonly IEmployeeContext _employeeContext;
        private readonly IAccountsRepository _accounts;
        private readonly IAccountOperationBasesRepository _accountOperationBases;

        public WithdrawCommandHandler(
            IOperationsService operations,
            IAccountsRepository accounts,
            IAccountOperationBasesRepository accountOperationBases,
            ICashboxesRepository cashboxes,
            IEmployeesRepository employees,
            IEmployeeContext employeeContext
            )
        {
            _operations = operations;
            _accounts = accounts;
            _accountOperationBases = accountOperationBases;
            _cashboxes = cashboxes;
            _employees = employees;
            _employeeContext = employeeContext;
        }

        public async Task<Result<DocumentId>> Handle(WithdrawCommand request, CancellationToken ct)
        {
            // Single throws unless exactly one cashbox has this account as its default cash
            // account, so zero or several matches end the request with an exception rather than a
            // failed result.
            var cashbox = (await _cashboxes.GetBy(CashboxSpec.ByDefaultCashAccountId(request.AccountId), ct)).Single();
            // The employee comes from the ambient employee context, not from the command.
            var employee = await _employees.GetById(_employeeContext.EmployeeId, ct);
            var account = await _accounts.GetById(request.AccountId, ct);
            var accountOperationBasis = await _accountOperationBases.GetById(request.AccountOperationBasisId, ct);

            var moneyOperationResult = await _operations.CreateMoneyOperation(
                cashbox,
                employee,
                account,
                accountOperationBasis,
                request.OperationDate,
                request.Sum,
                Domain.Enums.AccountOperationType.Withdraw,
                request.Comment,
                ct
            );

            // Only the error's text is carried over, and the rest of the error object is dropped
            // when converting to a plain failure result.
            if (moneyOperationResult.IsFailure)
                return Result.Failure<DocumentId>(moneyOperationResult.Error.Text);

            return Result.Success(moneyOperationResult.Value.Id);
        }
    }
}
