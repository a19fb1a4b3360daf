/*
 * Returns one page of registers for the current employee, passing the request's client
 * specification through to the repository.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.UseCases.Cashboxes.GetAll;

/// <summary>
/// Pages through the registers the current employee may use.
/// </summary>
internal class GetCashboxesQueryHandler : IQueryHandler<GetCashboxesQuery, PagingViewResult<Cashbox>>
{
    private readonly ICashboxesRepository _cashboxes;
    private readonly IEmployeeContext _employeeContext;

    public GetCashboxesQueryHandler(ICashboxesRepository cashboxes, IEmployeeContext employeeContext)
    {
        _cashboxes = cashboxes;
        _employeeContext = employeeContext;
    }

    public async Task<Result<PagingViewResult<Cashbox>>> Handle(GetCashboxesQuery request, CancellationToken cancellationToken)
    {
        // The repository is given the employee id rather than the company id, and the page it
        // returns converts implicitly to a successful Result.
        return await _cashboxes.GetFilteredBy(_employeeContext.EmployeeId, request.ClientSpecification, cancellationToken);
    }
}
