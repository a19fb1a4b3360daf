/*
 * Reads the current employee by the id in the employee context. It then asks the sales repository
 * for one page that matches the client's specification, scoped to that employee's company and
 * filtered by a CashboxAccessFilter built from the same employee. The page is wrapped in a success
 * result; this handler has no failure path of its own.
 */
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Dto;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Sells.GetFiltered;

/// <summary>
/// Pages the current employee's company's sales by the client's criteria, keeping to the
/// cashboxes the employee may see.
/// </summary>
internal class GetFilteredSellDocumentQueryHandler
    : IQueryHandler<GetFilteredSellDocumentQuery, PagingViewResult<SellDocumentItem>>
{
    private readonly IEmployeeContext _employeeContext;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly ISellDocumentsRepository _sellDocumentsRepository;

    public GetFilteredSellDocumentQueryHandler(IEmployeeContext employeeContext,
        IEmployeesRepository employeesRepository, ISellDocumentsRepository sellDocumentsRepository)
    {
        _employeeContext = employeeContext;
        _employeesRepository = employeesRepository;
        _sellDocumentsRepository = sellDocumentsRepository;
    }

    public async Task<Result<PagingViewResult<SellDocumentItem>>> Handle(GetFilteredSellDocumentQuery request,
        CancellationToken cancellationToken)
    {
        var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, cancellationToken);

        // The company scope is taken from the stored employee, not from the request.
        var page = await _sellDocumentsRepository.GetByCriteria(employee.Company, request.ClientSpecification,
            new CashboxAccessFilter(employee), cancellationToken);

        return Result.Success(page);
    }
}
