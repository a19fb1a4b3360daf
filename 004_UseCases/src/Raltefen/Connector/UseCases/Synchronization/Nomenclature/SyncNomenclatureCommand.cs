/*
 * Immutable command message asking for nomenclature synchronization of one store, with an
 * online-required flag.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Synchronization.Nomenclature;

/// <summary>
/// Ties the handler type to a scoped ServiceLifetime, which in Microsoft dependency injection means
/// one instance per scope.
/// </summary>
[ServiceRegistration(typeof(SyncNomenclatureCommandHandler), ServiceLifetime.Scoped, 0)]
public record SyncNomenclatureCommand(StoreId StoreId, bool OnlineRequired) : ICommand;
