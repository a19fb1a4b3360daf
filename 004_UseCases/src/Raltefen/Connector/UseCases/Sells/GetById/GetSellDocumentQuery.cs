using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Sells.GetById.Dtos;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Sells.GetById;

/// <summary>
/// Binds this query to its validator, registered scoped so each request scope gets its own validator
/// instance.
/// </summary>
[ServiceRegistration(typeof(GetSellDocumentQueryValidator), ServiceLifetime.Scoped, 0)]
public record GetSellDocumentQuery(DocumentId DocumentId) : IQuery<SellDocumentEntityDto>;
