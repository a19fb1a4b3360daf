/*
 * Validates a refund query. FluentValidation rules check its fields, and an async step then looks
 * up the POS terminal by Id and fails with a localized message when no terminal has that Id.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.PosTerminals.Refund;
using CSharpFunctionalExtensions;
using FluentValidation;

internal class PosTerminalRefundQueryValidator : AbstractQueryValidator<PosTerminalRefundQuery, PosTransaction>
{
    private readonly IPosTerminalsRepository _posTerminalsRepository;
    private readonly ILocalizationService _localizationService;

    public PosTerminalRefundQueryValidator(IPosTerminalsRepository posTerminalsRepository,
        ILocalizationService localizationService)
    {
        _posTerminalsRepository = posTerminalsRepository;
        _localizationService = localizationService;

        RuleFor(x => x.Id)
            .NotNull();

        RuleFor(x => x.RefundTransaction)
            .NotEmpty();

        // Amount must be strictly above Money.Zero, so a zero refund is rejected.
        RuleFor(x => x.Amount)
            .GreaterThan(Money.Zero);
    }

    protected override async Task<Result> ProceedAsync(PosTerminalRefundQuery request,
        CancellationToken cancellationToken)
    {
        var posTerminal = await _posTerminalsRepository.GetById(request.Id, cancellationToken);

        // A missing terminal is reported as a failed Result rather than an exception, and the
        // refund handler relies on this check before it dereferences the terminal.
        if (posTerminal is null)
            return Result.Failure(_localizationService["POS-терминал не найден"]);

        return Result.Success();
    }
}
