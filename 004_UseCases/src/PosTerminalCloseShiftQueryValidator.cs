/*
 * Checks a shift-close request before it is handled: the constructor adds a rule that the terminal
 * Id is not null, and ProceedAsync then looks the terminal up in the repository. The query record
 * declares this validator through its registration attribute, with a scoped lifetime.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.PosTerminals.CloseShift;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;
using FluentValidation;

internal class PosTerminalCloseShiftQueryValidator : ValidationBehavior<PosTerminalCloseShiftQuery> {
    private readonly IPosTerminalsRepository _repository;
    private readonly ILocalizationService _localizationService;

    public PosTerminalCloseShiftQueryValidator(
        IPosTerminalsRepository repository,
        ILocalizationService localizationService) {
        _repository = repository;
        _localizationService = localizationService;

        RuleFor(x => x.Id).NotNull();
    }

    protected override async Task<Result> ProceedAsync(
        PosTerminalCloseShiftQuery value,
        CancellationToken cancellationToken) {
        var posTerminal = await _repository.GetById(value.Id, cancellationToken);
        // A missing terminal gives a failed Result carrying the localized "terminal not found"
        // text; otherwise it is a plain success with no value.
        return posTerminal == null
            ? Result.Failure(_localizationService["POS-терминал не найден"])
            : Result.Success();
    }
}
