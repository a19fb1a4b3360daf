/*
 * Validates a request to create a buyer debt that is withdrawn from an account. The constructor
 * declares field rules: both ids present, and a sum above zero. ProceedAsync checks, in order,
 * that the buyer exists, that the account exists and that the account allows the withdrawal. The
 * first failure it finds is returned, and the base checks run last.
 */
using System;
using System.Linq;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Buyers.AddDebt;
using CSharpFunctionalExtensions;
using FluentValidation;

internal class CreateDebtFromAccountCommandValidator : ValidationBehavior<CreateDebtFromAccountCommand>
{
	private readonly IBuyersRepository _buyersRepository;
	private readonly IAccountsRepository _accountsRepository;

	public CreateDebtFromAccountCommandValidator(IBuyersRepository buyersRepository, IAccountsRepository accountsRepository)
	{
		_buyersRepository = buyersRepository;
		_accountsRepository = accountsRepository;

		RuleFor(x => x.AccountId).NotNull();
		RuleFor(x => x.BuyerId).NotNull();

		// The comparison is strictly greater than, so a zero sum is rejected.
		RuleFor(x => x.Sum).NotNull().GreaterThan(PositiveMoney.Zero);
	}

	protected override async Task<Result> ProceedAsync(CreateDebtFromAccountCommand request, CancellationToken cancellationToken)
	{
		var buyer = await _buyersRepository.GetById(request.BuyerId, cancellationToken);
		if (buyer is null)
			return Result.Failure("Запрошенный покупатель не найден");

		var account = await _accountsRepository.GetById(request.AccountId, cancellationToken);

		if (account is null)
			return Result.Failure("Запрошенный счёт не найден");

		// The account decides whether the sum can be withdrawn. The message here states that a
		// negative balance is not allowed.
		if (!account.CanWithdraw(request.Sum))
			return Result.Failure("Невозможно выполнить изъятие со счёта. Отрицательный баланc не разрешен");

		// It is reached only after all three repository checks pass.
		return await base.ProceedAsync(request, cancellationToken);
	}
}
