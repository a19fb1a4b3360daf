/*
 * A paged query for cashboxes filtered by CashboxCriteria that also states which store access it
 * needs.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Cashboxes.GetAll;

public record GetCashboxesQuery(PagingViewQuery<CashboxCriteria> ClientSpecification)
    : IQuery<PagingViewResult<Cashbox>>, IStoreAccessRequirement
{
    /// <summary>
    /// When Criteria or its StoreId is null, null is passed to AccessBuilders.ForStore.
    /// </summary>
    StoreAccessBuilder IStoreAccessRequirement.Required => AccessBuilders.ForStore(ClientSpecification.Criteria?.StoreId);
}
