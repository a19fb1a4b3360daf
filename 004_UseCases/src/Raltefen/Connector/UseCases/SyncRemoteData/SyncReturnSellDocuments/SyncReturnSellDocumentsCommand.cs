/*
 * Command that asks for a sync of return sell documents for one cashbox, given as a CashboxId. It
 * is marked for scoped registration with SyncReturnSellDocumentsCommandHandler.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.SyncRemoteData.SyncReturnSellDocuments;

[ServiceRegistration(typeof(SyncReturnSellDocumentsCommandHandler), ServiceLifetime.Scoped, 0)]
public record SyncReturnSellDocumentsCommand(CashboxId CashboxId) : ICommand;
