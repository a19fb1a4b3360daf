/*
 * Checks a PayDebtCommand before it is handled. The constructor declares the field rules: both ids
 * must be present and the sum must be above PositiveMoney.Zero. ProceedAsync first confirms that
 * the account and the buyer exist and returns a failure message for the first one missing. Only
 * then does it call the base behaviour.
 */
using System.Diagnostics.CodeAnalysis;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Buyers.PayDebt;
using CSharpFunctionalExtensions;
using FluentValidation;

[SuppressMessage("ReSharper", "ConvertClosureToMethodGroup")]
internal class PayDebtCommandValidator : ValidationBehavior<PayDebtCommand>
{
    private readonly IAccountsRepository accountsRepository;
    private readonly IBuyersRepository buyersRepository;

    public PayDebtCommandValidator(IBuyersRepository buyersRepository, IAccountsRepository accountsRepository)
    {
        this.buyersRepository = buyersRepository;
        this.accountsRepository = accountsRepository;

        RuleFor(x => x.AccountId).NotNull();
        RuleFor(x => x.BuyerId).NotNull();
        RuleFor(x => x.Sum).NotNull().GreaterThan(PositiveMoney.Zero);
    }

    protected override async Task<Result> ProceedAsync(PayDebtCommand command, CancellationToken ct)
    {
        // The account is looked up before the buyer, so if both are missing only the account error
        // is returned.
        if (await accountsRepository.GetById(command.AccountId, ct) is null) return Result.Failure("Запрошенный счёт не найден");
        if (await buyersRepository.GetById(command.BuyerId, ct) is null) return Result.Failure("Запрошенный покупатель не найден");

        return await base.ProceedAsync(command, ct);
    }
}
