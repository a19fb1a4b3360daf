/*
 * Serves GetAccountQuery by loading the account by its id from the repository and returning it as
 * a successful result, with no check of its own.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;

namespace Raltefen.Connector.UseCases.Accounts.GetById;

/// <summary>
/// Reads one account; its existence and company were checked by GetAccountQueryValidator.
/// </summary>
internal class GetAccountQueryHandler : IQueryHandler<GetAccountQuery, Account>
{
    private readonly IAccountsRepository _accountsRepository;

    public GetAccountQueryHandler(IAccountsRepository accountsRepository)
    {
        _accountsRepository = accountsRepository;
    }

    public async Task<Result<Account>> Handle(GetAccountQuery request, CancellationToken cancellationToken)
    {
        // The loaded account converts implicitly to a successful Result<Account>; no null test is
        // made here, because the validator has already run.
        return await _accountsRepository.GetById(request.AccountId, cancellationToken);
    }
}
