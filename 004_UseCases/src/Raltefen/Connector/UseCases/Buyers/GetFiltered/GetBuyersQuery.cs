/*
 * Declares a query that carries paging settings with buyer criteria and asks for a paged result of
 * buyers.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Buyers.GetFiltered
{
    public record GetBuyersQuery(PagingViewQuery<BuyerCriteria> ClientSpecification) : IQuery<PagingViewResult<Buyer>>;
}
