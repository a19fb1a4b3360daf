/*
 * Records a debt taken from an account. The handler loads the employee, account and buyer, finds
 * the balance items on either side of the operation date, and lets the buyer build the debt item.
 * It then sends that item through the offline wrapper to the buyer operations service. Only after
 * that call succeeds does it take the sum from the account and write the buyer, debt, later items
 * and account.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Buyers.AddDebt;

/// <summary>
/// Gives the buyer a debt paid out of an account: the buyer's balance falls and the account gives
/// the sum. Like a repayment, nothing is stored unless the operation service accepts it.
/// </summary>
internal class CreateDebtFromAccountCommandHandler : ICommandHandler<CreateDebtFromAccountCommand>
{
    private readonly IAccountsRepository _accountsRepository;
    private readonly IBuyersRepository _buyersRepository;
    private readonly IEmployeeContext _employeeContext;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly IBuyerBalanceItemsRepository _repository;
    private readonly IOffline<IBuyerOperationsService> _offline;

    public CreateDebtFromAccountCommandHandler(IBuyersRepository buyersRepository, IEmployeeContext employeeContext,
        IEmployeesRepository employeesRepository, IBuyerBalanceItemsRepository repository,
        IOffline<IBuyerOperationsService> offline, IAccountsRepository accountsRepository)
    {
        _buyersRepository = buyersRepository;
        _employeeContext = employeeContext;
        _employeesRepository = employeesRepository;
        _repository = repository;
        _offline = offline;
        _accountsRepository = accountsRepository;
    }

    /// <summary>
    /// The employee comes from the employee context, not the command, so the debt is recorded under
    /// whoever sent the request.
    /// </summary>
    public async Task<Result> Handle(CreateDebtFromAccountCommand command, CancellationToken ct)
    {
        var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, ct);
        var account = await _accountsRepository.GetById(command.AccountId, ct);
        var buyer = await _buyersRepository.GetById(command.BuyerId, ct);

        // Gets the latest balance item dated before the operation and all items dated after it;
        // the & joins each date filter with the buyer filter, so both must hold.
        var lastItem = await _repository.GetLast(
            BuyerBalanceItemSpec.ByBuyerId(buyer.Id) & BuyerBalanceItemSpec.CreatedBefore(command.OperationDate), ct);
        var nextItems = await _repository.GetBy(
            BuyerBalanceItemSpec.ByBuyerId(buyer.Id) & BuyerBalanceItemSpec.CreatedAfter(command.OperationDate), ct);

        // AddDebt receives the item before and the items after the operation date; nextItems are
        // saved again below, so any change AddDebt makes to them is kept.
        var debt = buyer.AddDebt(command.Sum, command.OperationDate, employee, account, command.Comment, lastItem, nextItems);

        // A failed service call returns here, before the withdrawal and before any repository
        // write.
        var result = await _offline.Execute(x => x.AddDebt(debt, ct), ct);
        if (result.IsFailure) return result;
        account.Withdraw(command.Sum);

        // The four writes run in this order, each awaited before the next.
        await _buyersRepository.Update(buyer, ct);
        await _repository.Save(debt, ct);
        await _repository.Save(nextItems, ct);
        await _accountsRepository.Update(account, ct);

        return Result.Success();
    }
}
