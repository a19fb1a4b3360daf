/*
 * Answers the balance-history query by passing the buyer id and the request's client specification
 * straight to the balance items repository.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Buyers.BalanceHistory;

/// <summary>
/// One page of the buyer's balance history as stored here.
/// </summary>
internal class GetBuyerBalanceHistoryQueryHandler : IQueryHandler<GetBuyerBalanceHistoryQuery, PagingViewResult<BuyerBalanceItem>>
{
    private readonly IBuyerBalanceItemsRepository _repository;

    public GetBuyerBalanceHistoryQueryHandler(IBuyerBalanceItemsRepository repository)
    {
        _repository = repository;
    }

    /// <summary>
    /// Whatever page the repository returns is wrapped as success, so an empty page is not a
    /// failure.
    /// </summary>
    public async Task<Result<PagingViewResult<BuyerBalanceItem>>> Handle(GetBuyerBalanceHistoryQuery request, CancellationToken cancellationToken)
        => Result.Success(await _repository.GetFiltered(request.BuyerId, request.ClientSpecification, cancellationToken));
}
