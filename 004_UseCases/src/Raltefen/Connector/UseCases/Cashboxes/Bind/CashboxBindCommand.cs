/*
 * A command naming a cashbox to bind, with CashboxBindValidator registered as a scoped service for
 * it.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Cashboxes.Bind;

[ServiceRegistration(typeof(CashboxBindValidator), ServiceLifetime.Scoped, 0)]
public record CashboxBindCommand(CashboxId? CashboxId) : ICommand;
