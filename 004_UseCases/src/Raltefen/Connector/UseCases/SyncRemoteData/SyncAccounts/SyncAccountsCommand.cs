/*
 * Empty record that is sent as an ICommand to start an accounts sync.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using MediatR;

namespace Raltefen.Connector.UseCases.SyncRemoteData.SyncAccounts;

public record SyncAccountsCommand : ICommand;
