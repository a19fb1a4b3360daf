/*
 * Validates the actualize command by looking up the buyer. An unknown id fails with a not-found
 * message, and only a found buyer goes on to the base validator's checks.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Buyers.ActualizeById;
using CSharpFunctionalExtensions;
using FluentValidation;

internal class ActualizeByIdCommandValidator : AbstractQueryValidator<ActualizeByIdCommand, Buyer>
{
	private readonly IBuyersRepository _repository;

	public ActualizeByIdCommandValidator(IBuyersRepository repository)
	{
		_repository = repository;
	}

	protected override async Task<Result> ProceedAsync(ActualizeByIdCommand request, CancellationToken cancellationToken)
	{
		var buyer = await _repository.GetById(new BuyerId(request.BuyerId), cancellationToken);

		if (buyer is null)
			return Result.Failure("Запрошенный покупатель не найден");

		// The base checks run only after the lookup succeeds, so an unknown id gets only the
		// not-found message.
		return await base.ProceedAsync(request, cancellationToken);
	}
}
