/*
 * Query record that asks for one scale's weight, by ScaleId, as a Quantity.
 */
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Scales.GetWeight;

public record GetWeightQuery(Guid ScaleId) : IQuery<Quantity>;
