/*
 * Serves a paged, filtered list of accounts. The query carries the client's paging and criteria
 * and declares the ViewAccounts permission it requires. The handler passes the criteria to the
 * repository together with the caller's company id, which keeps results within that company.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.UseCases.Abstractions.Permissions;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Accounts.GetAll;
using Raltefen.Connector.UseCases.Services;

using CSharpFunctionalExtensions;

using MediatR;

namespace Raltefen.Connector.UseCases.Accounts.GetAll
{
    public record GetAccountsQuery(PagingViewQuery<AccountCriteria> ClientSpecification) :
        IQuery<PagingViewResult<Account>>, IPermissionRequirement, IAuthorizableQuery
    {
        /// <summary>
        /// Only ViewAccounts is listed, so RequireAll here demands exactly that one permission.
        /// </summary>
        public EmployeePermissions Required =>
            EmployeePermissionFactory.RequireAll(new[] { PermissionCode.ViewAccounts });
    }
}

internal class GetAccountsHandler : IQueryHandler<GetAccountsQuery, PagingViewResult<Account>>
{
    private readonly IEmployeeContext _employeeContext;
    private readonly IAccountsRepository _repository;

    public GetAccountsHandler(IEmployeeContext employeeContext, IAccountsRepository repository)
    {
        _employeeContext = employeeContext;
        _repository = repository;
    }

    public async Task<Result<PagingViewResult<Account>>> Handle(GetAccountsQuery query,
        CancellationToken cancellationToken)
    {
        // The company restriction is added here from the employee context, while the client's
        // specification is forwarded unchanged.
        return await _repository.GetByFilter(_employeeContext.CompanyId, query.ClientSpecification, cancellationToken);
    }
}
