/*
 * FluentValidation rules for creating a POS terminal: name, POS type and connection type must be
 * set, the timeout has a lower bound, and WLAN settings are required only when the connection type
 * is WLAN.
 */
using static Raltefen.Connector.Domain.Specifications.Restrictions;
using Raltefen.Connector.UseCases.PosTerminals.Create;

using FluentValidation;

internal sealed class CreatePosTerminalCommandValidator : ValidationBehavior<CreatePosTerminalCommand>
{
    public CreatePosTerminalCommandValidator()
    {
        RuleFor(x => x.Name).NotNull();
        RuleFor(x => x.PosType).NotNull();
        RuleFor(x => x.ConnectionType).NotNull();

        RuleFor(x => x.Timeout).GreaterThanOrEqualTo(PosTerminalMinTimeout.Seconds);

        When(
            x => x.ConnectionType == Raltefen.Connector.Domain.Enums.ConnectionType.WLAN,
            () =>
            {
                RuleFor(x => x.Wlan).NotNull();
            });
    }
}
