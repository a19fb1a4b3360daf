/*
 * Fetches one account by id and keeps its checks in a validator. The validator requires an id,
 * loads the account, and fails if none exists or if the account's company differs from the calling
 * employee's company.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services;

using CSharpFunctionalExtensions;

using FluentValidation;

using MediatR;

using DependencyLifetime = Microsoft.Extensions.DependencyInjection.ServiceLifetime;

namespace Raltefen.Connector.UseCases.Accounts.GetById;

/// <summary>
/// Links the validator to this query and registers it with a scoped lifetime.
/// </summary>
[ServiceRegistration(typeof(GetAccountQueryValidator), DependencyLifetime.Scoped, 0)]
public record GetAccountQuery(AccountId AccountId) : IQuery<Account>;

/* --- VALIDATORS -------------------------------------------------------- */
internal class GetAccountQueryValidator : AbstractQueryValidator<GetAccountQuery, Account>
{
    private readonly IAccountsRepository _accountsRepository;
    private readonly IEmployeeContext _employeeContext;

    public GetAccountQueryValidator(IAccountsRepository accountsRepository, IEmployeeContext employeeContext)
    {
        _accountsRepository = accountsRepository;
        _employeeContext = employeeContext;
        RuleFor(x => x.AccountId).NotNull();
    }

    /// <summary>
    /// Looks the account up once. A missing account and an account of another company give
    /// different failure messages, so the caller can tell not-found apart from no-access.
    /// </summary>
    protected override async Task<Result> ProceedAsync(GetAccountQuery value, CancellationToken cancellationToken)
    {
        Account? account = await _accountsRepository.GetById(value.AccountId, cancellationToken);
        if (account == null)
        {
            return Result.Failure("Запрошенный счёт не найден");
        }

        if (account.Company.Id != _employeeContext.CompanyId)
        {
            return Result.Failure("Сотрудник не имеет доступа к просмотру данного ресурса");
        }

        return Result.Success();
    }
}
