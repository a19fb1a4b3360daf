/*
 * Carries only the OnlineRequired flag for a units synchronization command.
 */
namespace Raltefen.Connector.UseCases.Synchronization.Units;

using Abstractions.Commands;

public record SyncUnitsCommand(bool OnlineRequired) : ICommand;
