/*
 * Answers a parameterless query for account operation bases by returning every basis the
 * repository holds for the current employee's company. The handler reads that company from the
 * injected employee context, so the result depends only on who is calling.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.AccountOperationBases;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;

using CSharpFunctionalExtensions;

using MediatR;

namespace Raltefen.Connector.UseCases.AccountOperationBases
{
    public record GetAccountOperationBasesQuery : IQuery<AccountOperationBasis[]>;
}

internal class
    GetAccountOperationBasesHandler : IQueryHandler<GetAccountOperationBasesQuery, AccountOperationBasis[]>
{
    private readonly IAccountOperationBasesRepository _repository;
    private readonly IEmployeeContext _user;

    public GetAccountOperationBasesHandler(IAccountOperationBasesRepository repository, IEmployeeContext user)
    {
        _repository = repository;
        _user = user;
    }

    public async Task<Result<AccountOperationBasis[]>> Handle(GetAccountOperationBasesQuery request,
        CancellationToken cancellationToken)
    {
        // The company id comes from the employee context and not from the request, which carries
        // no fields.
        return await _repository.GetAllBy(_user.CompanyId, cancellationToken);
    }
}
