/*
 * Rejects a cashbox-state query when its cashbox id is null (a rule set in the constructor) or
 * when the repository has no cashbox with that id, and otherwise hands control to the base
 * ProceedAsync.
 */
using CSharpFunctionalExtensions;
using FluentValidation;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Cashboxes.GetState;

/// <summary>
/// Validates the query. CashboxId must be non-null, and the register
/// must exist before the base pipeline continues.
/// </summary>
internal class GetCashboxStateQueryValidator : AbstractQueryValidator<GetCashboxStateQuery, CashboxStateDto>
{
    private readonly ICashboxesRepository _cashboxesRepository;

    public GetCashboxStateQueryValidator( ICashboxesRepository cashboxesRepository )
    {
        _cashboxesRepository = cashboxesRepository;
        RuleFor( x => x.CashboxId )
           .NotNull();
    }

    protected override async Task<Result> ProceedAsync( GetCashboxStateQuery request,
                                                  CancellationToken     cancellationToken )
    {
        var cashbox = await _cashboxesRepository.GetById( request.CashboxId, cancellationToken );

        // A missing cashbox ends validation here with a failure, so the base ProceedAsync never
        // runs for it.
        if ( cashbox == null ) return Result.Failure( "Запрошенная касса не найдена" );

        // Reached only once the cashbox exists.
        return await base.ProceedAsync( request, cancellationToken );
    }
}
