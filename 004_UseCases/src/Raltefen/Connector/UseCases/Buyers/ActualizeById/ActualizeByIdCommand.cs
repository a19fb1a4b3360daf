/*
 * A command that asks to actualize one buyer by id and yields the Buyer as its result.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Buyers.ActualizeById;

/// <summary>
/// Registers ActualizeByIdCommandValidator for this command with a scoped lifetime.
/// </summary>
[ServiceRegistration(typeof(ActualizeByIdCommandValidator), ServiceLifetime.Scoped, 0)]
public record ActualizeByIdCommand(BuyerId BuyerId) : ICommand<Buyer>;
