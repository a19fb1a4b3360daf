/*
 * Declares a command that requests a bank sync and carries one OnlineRequired flag; record
 * equality makes two commands equal exactly when their flags match.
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

namespace Raltefen.Connector.UseCases.Synchronization.Banks
{
    public record SyncBanksCommand(bool OnlineRequired) : ICommand;
}
