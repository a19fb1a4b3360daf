/*
 * Carries the terminal id, new name, payment system, connection type, WLAN details and timeout
 * that the settings handler reads. The attribute names UpdatePosTerminalSettingsValidator with a
 * scoped lifetime.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.DependencyInjection;

// ReSharper disable InconsistentNaming

namespace Raltefen.Connector.UseCases.PosTerminals.UpdateSettings;

[ServiceRegistration(typeof(UpdatePosTerminalSettingsValidator), ServiceLifetime.Scoped, 0)]
public record UpdatePosTerminalSettingsCommand(
    PosTerminalId Id,
    string Name,
    PaymentSystem PosType,
    ConnectionType ConnectionType,
    UpdatePosTerminalSettingsCommand.WlanDto Wlan,
    int Timeout
) : ICommand
{
    /// <summary>
    /// Each payment system's settings read only some of these flags, and the others are ignored.
    /// </summary>
    public record WlanDto(
        string IpAddress,
        short Port,
        bool UseSecureConnection,
        bool PrintTerminalReceipt);
};
