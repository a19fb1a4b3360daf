/*
 * Carries a buyer id and paging criteria as a query whose result is a paged view of that buyer's
 * balance items.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Buyers.BalanceHistory;

/// <summary>
/// As a record, two queries compare equal when both members are equal.
/// </summary>
public record GetBuyerBalanceHistoryQuery(
    BuyerId BuyerId,
    PagingViewQuery<BuyerBalanceItemCriteria> ClientSpecification) : IQuery<PagingViewResult<BuyerBalanceItem>>;
