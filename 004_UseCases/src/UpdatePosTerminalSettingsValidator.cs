/*
 * Validates a settings update for an existing POS terminal. Field rules require the identity,
 * name, POS type and connection type, set a lower bound on the timeout, and demand WLAN settings
 * only for WLAN connections. An async step then fails with a localized message when no terminal
 * has the given Id.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.PosTerminals.UpdateSettings;
using Raltefen.Connector.UseCases.Services;

using CSharpFunctionalExtensions;

using FluentValidation;

internal class UpdatePosTerminalSettingsValidator : ValidationBehavior<UpdatePosTerminalSettingsCommand>
{
    private readonly IPosTerminalsRepository _posTerminalsRepository;
    private readonly ILocalizationService _localizationService;

    public UpdatePosTerminalSettingsValidator(IPosTerminalsRepository posTerminalsRepository,
        ILocalizationService localizationService)
    {
        _posTerminalsRepository = posTerminalsRepository;
        _localizationService = localizationService;

        RuleFor(x => x.Id)
            .NotNull();

        RuleFor(x => x.Name)
            .NotNull();

        RuleFor(x => x.PosType)
            .NotNull();

        RuleFor(x => x.ConnectionType)
            .NotNull();

        // A Timeout equal to Restrictions.PosTerminalMinTimeout.Seconds passes, and any lower
        // value fails.
        RuleFor(x => x.Timeout)
            .GreaterThanOrEqualTo(Restrictions.PosTerminalMinTimeout.Seconds);
        
        // Wlan may stay null for any ConnectionType other than WLAN.
        RuleFor(x => x.Wlan)
            .NotNull()
            .When(x=>x.ConnectionType == ConnectionType.WLAN);
    }

    protected override async Task<Result> ProceedAsync(UpdatePosTerminalSettingsCommand command,
        CancellationToken cancellationToken)
    {
        var posTerminal = await _posTerminalsRepository.GetById(command.Id, cancellationToken);

        // This is the same not-found check as in the refund validator, returned as a failed
        // Result.
        if (posTerminal is null)
            return Result.Failure(_localizationService["POS-терминал не найден"]);

        return Result.Success();
    }
}
