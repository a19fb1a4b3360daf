/*
 * Declares a command with no parameters that requests an account sync; as a record with no
 * members, any two instances compare equal.
 */
using CSharpFunctionalExtensions;
using MediatR;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.Utils;

namespace Raltefen.Connector.UseCases.Synchronization.Accounts
{
    public record SyncAccountsCommand : ICommand;
}
