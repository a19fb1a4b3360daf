/*
 * Validates PosTerminalPaymentQuery. Constructor-declared FluentValidation rules require an Id and
 * an amount above Money.Zero. ProceedAsync adds an asynchronous check that a terminal with that Id
 * exists.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.PosTerminals.Payment;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using FluentValidation;

internal class PosTerminalPaymentValidator : AbstractQueryValidator<PosTerminalPaymentQuery, PosTransaction>
{
    private readonly IPosTerminalsRepository _repository;
    private readonly ILocalizationService _localizationService;

    public PosTerminalPaymentValidator(
        IPosTerminalsRepository repository,
        ILocalizationService localizationService)
    {
        _repository = repository;
        _localizationService = localizationService;

        RuleFor(x => x.Id).NotNull();

        // The comparison is strict, so a zero amount is rejected as well as a negative one.
        RuleFor(x => x.Amount).GreaterThan(Money.Zero);
    }

    protected override async Task<Result> ProceedAsync(PosTerminalPaymentQuery request,
        CancellationToken cancellationToken)
    {
        var exists = await _repository.GetById(request.Id, cancellationToken);

        // Fails with the localized not-found message; the loaded terminal is only tested for null
        // and then discarded.
        if (exists is null)
            return Result.Failure(_localizationService["POS-терминал не найден"]);

        return Result.Success();
    }
}
