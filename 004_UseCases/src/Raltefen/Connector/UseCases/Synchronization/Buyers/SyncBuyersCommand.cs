/*
 * Immutable command message with a single flag, OnlineRequired, typed as an ICommand.
 */
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using MediatR;

namespace Raltefen.Connector.UseCases.Synchronization.Buyers;
public record SyncBuyersCommand(bool OnlineRequired) : ICommand;
