using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Synchronization.SellDocuments;

/// <summary>
/// Синхронизировать чеки продаж
/// </summary>
[ServiceRegistration(typeof(SyncSellDocumentsValidator), ServiceLifetime.Scoped, 0)]
public record SyncSellDocumentsCommand(CashboxId CashboxId) : ICommand;
