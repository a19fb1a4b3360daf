/*
 * Carries the typed id of a POS terminal to delete; the attribute ties
 * DeletePosTerminalCommandValidator to it with scoped lifetime.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.PosTerminals.Delete;

[ServiceRegistration(typeof(DeletePosTerminalCommandValidator), ServiceLifetime.Scoped, 0)]
public record DeletePosTerminalCommand(PosTerminalId Id) : ICommand;
