/*
 * Empty record that is sent as an ICommand to start a prices sync.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using MediatR;

namespace Raltefen.Connector.UseCases.SyncRemoteData.SyncPrices;

public record SyncPricesCommand : ICommand;
