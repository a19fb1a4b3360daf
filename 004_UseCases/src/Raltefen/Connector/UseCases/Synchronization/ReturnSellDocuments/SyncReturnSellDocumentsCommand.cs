using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Synchronization.ReturnSellDocuments;

/// <summary>
/// Синхронизировать чеки возвратов
/// </summary>
[ServiceRegistration(typeof(SyncReturnSellDocumentsHandler), ServiceLifetime.Scoped, 0)]
public record SyncReturnSellDocumentsCommand(CashboxId CashboxId) : ICommand;
