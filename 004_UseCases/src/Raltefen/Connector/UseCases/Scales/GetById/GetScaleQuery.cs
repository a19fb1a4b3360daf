/*
 * Defines a query that looks up one known scale by its Guid.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using System;

namespace Raltefen.Connector.UseCases.Scales.GetById;
public record GetScaleQuery(Guid Id) : IQuery<KnownScale>;
