/*
 * Query record naming one cashbox by its id, whose declared result type is the Cashbox domain
 * entity.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Cashboxes.BindStatus;

/// <summary>
/// Links CashboxBindStatusQueryValidator to this query with a scoped service lifetime.
/// </summary>
[ServiceRegistration(typeof(CashboxBindStatusQueryValidator), ServiceLifetime.Scoped, 0)]
public record CashboxBindStatusQuery(CashboxId CashboxId) : IQuery<Domain.Entities.Cashbox>;
