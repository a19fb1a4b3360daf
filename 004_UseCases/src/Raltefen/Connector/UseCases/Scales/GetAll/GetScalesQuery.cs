/*
 * Defines a parameterless query that asks for every known scale as an array.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;

namespace Raltefen.Connector.UseCases.Scales.GetAll;
public record GetScalesQuery() : IQuery<KnownScale[]>;
