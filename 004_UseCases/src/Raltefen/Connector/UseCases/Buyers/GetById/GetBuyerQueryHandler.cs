/*
 * Answers GetBuyerQuery by returning the repository's buyer for the requested id as a Result.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Buyers.GetById;

public class GetBuyerQueryHandler : IQueryHandler<GetBuyerQuery, Buyer>
{
    private readonly IBuyersRepository _buyersRepository;

    public GetBuyerQueryHandler(IBuyersRepository buyers)
    {
        _buyersRepository = buyers;
    }

    /// <summary>
    /// This method makes no existence or company check of its own; those checks live in
    /// GetBuyerQueryValidator.ProceedAsync, which loads the same buyer.
    /// </summary>
    public async Task<Result<Buyer>> Handle(GetBuyerQuery request, CancellationToken ct)
    {
        return await _buyersRepository.GetById(request.BuyerId, ct);
    }
}
