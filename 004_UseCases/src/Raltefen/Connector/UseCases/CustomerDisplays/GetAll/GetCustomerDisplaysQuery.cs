/*
 * Query with no parameters that asks for all known customer displays as an array.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.Domain.Entities;

namespace Raltefen.Connector.UseCases.CustomerDisplays.GetAll;

public record GetCustomerDisplaysQuery : IQuery<KnownCustomerDisplay[]>;
