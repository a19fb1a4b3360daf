/*
 * Defines the local settings query and its handler. The handler reads the company from the local
 * repository and returns its Settings, failing with a message when the id is unknown.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Companies.GetLocalSettings;

/// <summary>
/// The settings of a company as last stored locally; no server call.
/// </summary>
public record GetLocalCompanySettingsQuery(CompanyId CompanyId) : IQuery<CompanySettings>;

/// <summary>
/// Picked up by the MediatR assembly scan in AddUseCases, like the other handlers.
/// </summary>
internal class GetLocalCompanySettingsQueryHandler : IQueryHandler<GetLocalCompanySettingsQuery, CompanySettings>
{
    private readonly ICompaniesRepository _companies;

    public GetLocalCompanySettingsQueryHandler(ICompaniesRepository companies)
    {
        _companies = companies;
    }

    public async Task<Result<CompanySettings>> Handle(GetLocalCompanySettingsQuery request, CancellationToken cancellationToken)
    {
        Company? company = await _companies.GetById(request.CompanyId, cancellationToken);
        // A null company becomes a failure; otherwise company.Settings converts implicitly to a
        // successful Result<CompanySettings>.
        return company == null ? Result.Failure<CompanySettings>("Компания не найдена") : company.Settings;
    }
}
