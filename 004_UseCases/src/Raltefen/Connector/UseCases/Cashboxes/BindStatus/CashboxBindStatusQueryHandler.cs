/*
 * Reads a register for the bind-status query. The validator in this file first requires an id and
 * fails for an unknown register, so the handler returns the repository's result directly.
 */
using CSharpFunctionalExtensions;
using FluentValidation;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Cashboxes.BindStatus;

/// <summary>
/// Returns the register itself; its binding date tells whether it is bound.
/// </summary>
internal class CashboxBindStatusQueryHandler : IQueryHandler<CashboxBindStatusQuery, Cashbox>
{
    private readonly ICashboxesRepository _repository;

    public CashboxBindStatusQueryHandler(ICashboxesRepository repository)
    {
        _repository = repository;
    }

    public async Task<Result<Cashbox>> Handle(CashboxBindStatusQuery request, CancellationToken cancellationToken)
    {
        // The Cashbox converts implicitly to a successful Result<Cashbox>.
        return await _repository.GetById(request.CashboxId, cancellationToken);
    }
}

/// <summary>
/// An unknown register fails before the handler runs.
/// </summary>
internal class CashboxBindStatusQueryValidator : AbstractQueryValidator<CashboxBindStatusQuery, Cashbox>
{
    private readonly ICashboxesRepository _repository;

    public CashboxBindStatusQueryValidator(ICashboxesRepository repository)
    {
        _repository = repository;
        RuleFor(x => x.CashboxId).NotNull();
    }

    /// <summary>
    /// Unlike the bind validator, this override decides on its own without calling the base
    /// implementation: success when the register is found, failure with a message when it is not.
    /// </summary>
    protected override async Task<Result> ProceedAsync(CashboxBindStatusQuery value, CancellationToken cancellationToken)
    {
        Cashbox? cashbox = await _repository.GetById(value.CashboxId, cancellationToken);
        return cashbox == null ? Result.Failure("Запрошенная касса не найдена") : Result.Success();
    }
}
