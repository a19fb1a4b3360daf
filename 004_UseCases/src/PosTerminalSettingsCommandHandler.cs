/*
 * Updates a POS terminal's settings. It first builds a settings object for the command's payment
 * system and connection type, then loads the terminal by id, renames it and applies those
 * settings. Next it registers the changed terminal with the device adapter, and it saves the
 * terminal only if registration succeeds. Because the settings are built first, an unsupported
 * combination throws before any repository call is made.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.PosTerminals.UpdateSettings;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

internal class PosTerminalSettingsCommandHandler : ICommandHandler<UpdatePosTerminalSettingsCommand>
{
    private readonly IPosTerminalsRepository _posTerminalsRepository;
    private readonly IPosTerminalDeviceAdapter _posTerminalDeviceAdapter;

    public PosTerminalSettingsCommandHandler(
        IPosTerminalsRepository posTerminalsRepository,
        IPosTerminalDeviceAdapter posTerminalDeviceAdapter)
    {
        _posTerminalsRepository = posTerminalsRepository;
        _posTerminalDeviceAdapter = posTerminalDeviceAdapter;
    }

    public async Task<Result> Handle(UpdatePosTerminalSettingsCommand command, CancellationToken cancellationToken)
    {
        // Only WLAN connections are mapped. Any other connection type, or any other payment
        // system, throws ArgumentOutOfRangeException instead of returning a failed Result. Kaspi
        // reads UseSecureConnection, Halyk reads PrintTerminalReceipt, and Forte reads neither
        // flag.
        PosSpecificSettings specificSettings = command.PosType switch
        {
            PaymentSystem.Kaspi =>
                command.ConnectionType switch
                {
                    ConnectionType.WLAN => new KaspiPosSettings(
                        command.Wlan.IpAddress,
                        command.Wlan.Port,
                        command.Wlan.UseSecureConnection,
                        command.Timeout,
                        command.Name),
                    _ => throw new ArgumentOutOfRangeException()
                },
            PaymentSystem.Halyk =>
                command.ConnectionType switch
                {
                    ConnectionType.WLAN => new HalykPosSettings(
                        command.Wlan.IpAddress,
                        command.Wlan.Port,
                        command.Timeout,
                        command.Name,
                        command.Wlan.PrintTerminalReceipt),
                    _ => throw new ArgumentOutOfRangeException()
                },
            PaymentSystem.Forte =>
                command.ConnectionType switch
                {
                    ConnectionType.WLAN => new FortePaxPosSettings(
                        command.Wlan.IpAddress,
                        command.Wlan.Port,
                        command.Timeout,
                        command.Name),
                    _ => throw new ArgumentOutOfRangeException()
                },
            _ => throw new ArgumentOutOfRangeException()
        };

        PosTerminal posTerminal = await _posTerminalsRepository.GetById(command.Id, cancellationToken);

        // The name is applied here and is also passed into the settings object built above.
        posTerminal.Rename(command.Name);
        posTerminal.Setup(specificSettings);

        // The adapter receives the modified but not yet saved entity, so a failure here leaves the
        // stored terminal unchanged.
        var registerResult = await _posTerminalDeviceAdapter.Register(posTerminal, cancellationToken);

        if (registerResult.IsFailure)
            return registerResult;

        // This is reached only after a successful registration.
        await _posTerminalsRepository.Update(posTerminal, cancellationToken);

        return Result.Success();
    }
}
