using System;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.PosTerminals.Create;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

internal class CreatePosTerminalCommandHandler : ICommandHandler<CreatePosTerminalCommand>
{
    private readonly IPosTerminalsRepository _posTerminalsRepository;
    private readonly IPosTerminalDeviceAdapter _posTerminalDeviceAdapter;

    public CreatePosTerminalCommandHandler(
        IPosTerminalsRepository posTerminalsRepository,
        IPosTerminalDeviceAdapter posTerminalDeviceAdapter)
    {
        _posTerminalsRepository = posTerminalsRepository;
        _posTerminalDeviceAdapter = posTerminalDeviceAdapter;
    }

    public async Task<Result> Handle(CreatePosTerminalCommand command, CancellationToken cancellationToken)
    {
        // The settings are built as in PosTerminalSettingsCommandHandler: only a Wlan connection
        // is supported for each bank type.
        PosSpecificSettings specificSettings = command.PosType switch
        {
            PaymentSystem.Kaspi =>
                command.ConnectionType switch
                {
                    ConnectionType.WLAN => new KaspiPosSettings(
                        command.Wlan!.IpAddress,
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
                        command.Wlan!.IpAddress,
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
                        command.Wlan!.IpAddress,
                        command.Wlan.Port,
                        command.Timeout,
                        command.Name),
                    _ => throw new ArgumentOutOfRangeException()
                },
            _ => throw new ArgumentOutOfRangeException()
        };

        var posTerminal = new PosTerminal(command.Name, command.ConnectionType, specificSettings);

        // As on a settings update, the terminal is stored only once the device layer has
        // registered it (Kaspi hands out its tokens here).
        var registerResult = await _posTerminalDeviceAdapter.Register(posTerminal, cancellationToken);

        if (registerResult.IsFailure)
            return registerResult;

        await _posTerminalsRepository.Save(posTerminal, cancellationToken);

        return Result.Success();
    }
}
