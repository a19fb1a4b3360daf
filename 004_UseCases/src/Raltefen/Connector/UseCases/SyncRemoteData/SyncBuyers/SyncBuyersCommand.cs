/*
 * Empty record that is sent as an ICommand to start a buyers sync.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using MediatR;

namespace Raltefen.Connector.UseCases.SyncRemoteData.SyncBuyers;

public record SyncBuyersCommand : ICommand;
