/*
 * Answers GetBuyersQuery with a paged result of buyers. It passes the request's client
 * specification to the repository together with the company id of the current employee, so the
 * repository receives both the filter and the company.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Buyers.GetFiltered;

public class GetBuyersQueryHandler : IQueryHandler<GetBuyersQuery, PagingViewResult<Buyer>>
{
    private readonly IBuyersRepository _BuyersRepository;
    private readonly IEmployeeContext _employeeContext;

    public GetBuyersQueryHandler(IBuyersRepository buyers, IEmployeeContext employeeContext)
    {
        _BuyersRepository = buyers;
        _employeeContext = employeeContext;
    }

    public async Task<Result<PagingViewResult<Buyer>>> Handle(GetBuyersQuery request, CancellationToken ct)
    {
        // The company id comes from IEmployeeContext rather than from the request, so the query
        // carries no company of its own.
        return await _BuyersRepository.GetByFilter(_employeeContext.CompanyId, request.ClientSpecification, ct);
    }
}
