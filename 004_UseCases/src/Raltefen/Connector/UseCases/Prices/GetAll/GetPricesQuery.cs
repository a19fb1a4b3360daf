/*
 * Declares a parameterless query whose result is an array of prices.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Prices.GetAll;

public record GetPricesQuery : IQuery<Price[]>;
