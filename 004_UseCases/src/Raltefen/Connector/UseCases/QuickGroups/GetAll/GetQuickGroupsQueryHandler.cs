/*
 * Returns the quick groups of the current employee's company, taking the company Id from the
 * employee context rather than from the query.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.QuickGroups.GetAll;

internal class GetQuickGroupsQueryHandler : IQueryHandler<GetQuickGroupsQuery, QuickGroup[]>
{
    private readonly IQuickGroupRepository _quickGroups;
    /// <summary>
    /// Supplies the company scope for each lookup.
    /// </summary>
    private readonly IEmployeeContext _employeeContext;

    public GetQuickGroupsQueryHandler(
        IQuickGroupRepository quickGroups,
        IEmployeeContext employeeContext
    )
    {
        _quickGroups = quickGroups;
        _employeeContext = employeeContext;
    }

    public async Task<Result<QuickGroup[]>> Handle(GetQuickGroupsQuery request, CancellationToken cancellationToken)
    {
        var groups = await _quickGroups.GetAll(_employeeContext.CompanyId, cancellationToken);
        // The array converts implicitly into a successful Result, so this handler has no failure
        // path.
        return groups;
    }
}
