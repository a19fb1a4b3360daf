/*
 * Command that asks for a nomenclature sync for one store, carried as a StoreId. It is marked for
 * scoped service registration together with SyncNomenclatureCommandHandler.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.SyncRemoteData.SyncNomenclature;

[ServiceRegistration(typeof(SyncNomenclatureCommandHandler), ServiceLifetime.Scoped, 0)]
public record SyncNomenclatureCommand(StoreId StoreId) : ICommand;
