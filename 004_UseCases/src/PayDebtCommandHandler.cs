/*
 * Records a buyer's debt payment for an account at a given operation date. It loads the current
 * employee, the account and the buyer. It reads the buyer's balance items from before and after
 * that date and has the buyer build the payment item from them. It sends that item through the
 * offline wrapper to the buyer operations service. Only if that succeeds does it deposit the sum
 * and store the buyer, the new item, the later items and the account.
 */
using AutoMapper;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Buyers.PayDebt;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.Extensions.Logging;

internal class PayDebtCommandHandler : ICommandHandler<PayDebtCommand>
{
    private readonly IAccountsRepository accountsRepository;
    private readonly IBuyersRepository buyersRepository;
    private readonly IEmployeeContext employeeContext;
    private readonly IEmployeesRepository employeesRepository;
    private readonly IBuyerBalanceItemsRepository repository;
    private readonly IOffline<IBuyerOperationsService> offline;

    public PayDebtCommandHandler(IBuyersRepository buyersRepository, IEmployeeContext employeeContext,
        IEmployeesRepository employeesRepository, IBuyerBalanceItemsRepository repository,
        IOffline<IBuyerOperationsService> offline, IAccountsRepository accountsRepository)
    {
        this.buyersRepository = buyersRepository;
        this.employeeContext = employeeContext;
        this.employeesRepository = employeesRepository;
        this.repository = repository;
        this.offline = offline;
        this.accountsRepository = accountsRepository;
    }

    /// <summary>
    /// Looks up the employee, account and buyer without null checks here; existence of the account
    /// and buyer is checked by PayDebtCommandValidator.
    /// </summary>
    public async Task<Result> Handle(PayDebtCommand command, CancellationToken ct)
    {
        var employee = await employeesRepository.GetById(employeeContext.EmployeeId, ct);
        var account = await accountsRepository.GetById(command.AccountId, ct);
        var buyer = await buyersRepository.GetById(command.BuyerId, ct);

        // Both specifications are joined with &, so this is the last of the buyer's items created
        // before the operation date.
        var lastItem =
            await repository.GetLast(
                BuyerBalanceItemSpec.ByBuyerId(buyer.Id) & BuyerBalanceItemSpec.CreatedBefore(command.OperationDate),
                ct);
        // Items created after the operation date go to PayDebt and are saved again below, so any
        // changes it makes to them are persisted.
        var nextItems =
            await repository.GetBy(
                BuyerBalanceItemSpec.ByBuyerId(buyer.Id) & BuyerBalanceItemSpec.CreatedAfter(command.OperationDate),
                ct);

        var payDebtOpearation = buyer.PayDebt(account, command.Sum, command.OperationDate, employee, command.Comment,
            lastItem,
            nextItems);

        // The payment is handed to the service through the offline wrapper, and its Result decides
        // whether anything local is changed.
        var negotiationResult = await offline.Execute(x => x.PayDebt(payDebtOpearation, ct), ct);

        // On failure the method returns before the deposit and every save, so the account, buyer
        // and balance items are left unchanged.
        if (negotiationResult.IsFailure) return negotiationResult;
        account.Deposit(command.Sum);

        // The buyer, the new payment item, the later items and the account are saved in this
        // order, all after the deposit.
        await buyersRepository.Update(buyer, ct);
        await repository.Save(payDebtOpearation, ct);
        await repository.Save(nextItems, ct);
        await accountsRepository.Update(account, ct);

        return Result.Success();
    }
}
