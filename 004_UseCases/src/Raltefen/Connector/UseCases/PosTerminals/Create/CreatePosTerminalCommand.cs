/*
 * Immutable input for creating a POS terminal, with optional nested WLAN settings; the attribute
 * ties it to CreatePosTerminalCommandValidator with a scoped lifetime.
 */
using Raltefen.Connector.Domain.Enums;
using static Raltefen.Connector.Domain.Specifications.Restrictions;
using Raltefen.Connector.UseCases.Abstractions.Commands;

using CSharpFunctionalExtensions;

using FluentValidation;

using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.PosTerminals.Create;

[ServiceRegistration(typeof(CreatePosTerminalCommandValidator), ServiceLifetime.Scoped)]
public record CreatePosTerminalCommand(
    string Name,
    PaymentSystem PosType,
    ConnectionType ConnectionType,
    CreatePosTerminalCommand.WlanDto? Wlan,
    int Timeout) : ICommand
{
    /// <summary>
    /// Port is a short, so port numbers above 32767 cannot be stored here.
    /// </summary>
    public record WlanDto(
        string IpAddress,
        short Port,
        bool UseSecureConnection,
        bool PrintTerminalReceipt);
}
