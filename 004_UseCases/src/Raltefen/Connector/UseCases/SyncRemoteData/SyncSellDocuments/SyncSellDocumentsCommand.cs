/*
 * Command that asks for a sync of sell documents for a single cashbox, given as a CashboxId. It is
 * marked for scoped registration with SyncSellDocumentsCommandHandler.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.SyncRemoteData.SyncSellDocuments;

[ServiceRegistration(typeof(SyncSellDocumentsCommandHandler), ServiceLifetime.Scoped, 0)]
public record SyncSellDocumentsCommand(CashboxId CashboxId) : ICommand;
