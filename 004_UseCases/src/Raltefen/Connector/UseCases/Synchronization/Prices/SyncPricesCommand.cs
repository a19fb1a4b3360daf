/*
 * Declares a parameterless command requesting price synchronization; it carries no data.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Synchronization.Prices;

public record SyncPricesCommand : ICommand;
