/*
 * Builds one price specification from the employee context and lets the repository return the
 * matching array, which becomes a successful Result.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.UseCases.Prices.GetAll;

/// <summary>
/// Lists the price lists of the current employee's company that are not archived.
/// </summary>
internal class GetPricesQueryHandler : IQueryHandler<GetPricesQuery, Price[]>
{
    private readonly IPricesRepository _prices;
    private readonly IEmployeeContext _employeeContext;

    public GetPricesQueryHandler(IPricesRepository prices, IEmployeeContext employeeContext)
    {
        _prices = prices;
        _employeeContext = employeeContext;
    }

    public async Task<Result<Price[]>> Handle(GetPricesQuery request, CancellationToken cancellationToken)
    {
        // The & operator joins both specifications, so a price must match the company and also be
        // unarchived; an empty array is still a success.
        return await _prices.GetBy(PriceSpec.ByCompany(_employeeContext.CompanyId) & PriceSpec.NotArchived(), cancellationToken);
    }
}
