/*
 * Defines a query that carries only scale-specific settings, for checking a scale connection.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.Domain.ValueObjects;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Scales.CheckConnection;
public record CheckScaleConnectionQuery(ScaleSpecificSettings ScaleSpecificSettings) : IQuery;
