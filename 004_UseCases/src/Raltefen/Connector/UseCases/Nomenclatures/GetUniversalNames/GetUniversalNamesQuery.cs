/*
 * Answers a paged lookup of universal names scoped to the current employee's company. The query
 * record carries only the client's paging and filter criteria. The handler builds a company
 * specification from the employee context and passes it to the repository together with those
 * criteria and the cancellation token.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.Entities;
using CSharpFunctionalExtensions;
using AutoMapper;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.UseCases.Nomenclatures.GetUniversalNames;

namespace Raltefen.Connector.UseCases.Nomenclatures.GetUniversalNames
{
    public record GetUniversalNamesQuery(PagingViewQuery<UniversalNameCriteria> ClientSpecification) : IQuery<PagingViewResult<UniversalName>>;
}

internal class UniversalNameQueryHandler : IQueryHandler<GetUniversalNamesQuery, PagingViewResult<UniversalName>>
{
    private readonly IUniversalNamesRepository _specificationRepository;
    private readonly IEmployeeContext _employeeContext;

    public UniversalNameQueryHandler(IUniversalNamesRepository specificationRepository, IEmployeeContext employeeContext)
    {
        _specificationRepository = specificationRepository;
        _employeeContext = employeeContext;
    }

    public async Task<Result<PagingViewResult<UniversalName>>> Handle(GetUniversalNamesQuery request, CancellationToken cancellationToken)
    {
        // The company scope is built from the employee context, not from the request, so the
        // caller's criteria are never the source of it.
        var result = await _specificationRepository
            .GetByFilter(UniversalNameSpec.ByCompany(_employeeContext.CompanyId), request.ClientSpecification, cancellationToken);

        // The repository's Result is returned as is, so its success value or failure reaches the
        // caller unchanged.
        return result;
    }
}
