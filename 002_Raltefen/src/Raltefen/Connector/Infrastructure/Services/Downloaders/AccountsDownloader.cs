/*
 * Pulls the company's accounts and the account operation bases from the back end and writes them
 * locally. A record the repository lacks is inserted and one it holds is updated. Each method
 * finishes its remote call first; on failure it logs and returns the error before touching
 * storage. Records missing from the response are left as they are, because nothing here deletes.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.OfflineSync;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Accounts;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

/// <summary>
/// Mirrors the company's accounts (with their balances) and the account operation bases.
/// </summary>
internal class AccountsDownloader : IAccountsDownloader
{
    /// <summary>
    /// Page size handed to PagedFetcher for the account list; the bases arrive in a single call and
    /// do not use it.
    /// </summary>
    private const int MaxPageSize = 500;

    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly IAccountsRepository _accountsRepository;
    private readonly IAccountOperationBasesRepository _basesRepository;
    private readonly PagedFetcher _pagedFetcher;
    private readonly ILogger<AccountsDownloader> _logger;

    public AccountsDownloader(
        ISafeApi<IRaltefenApi> api,
        IAccountsRepository accountsRepository,
        IAccountOperationBasesRepository basesRepository,
        PagedFetcher pagedFetcher,
        ILogger<AccountsDownloader> logger)
    {
        _api = api;
        _accountsRepository = accountsRepository;
        _basesRepository = basesRepository;
        _pagedFetcher = pagedFetcher;
        _logger = logger;
    }

    public async Task<UnitResult<OperationError>> SyncAvailableAccounts(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для счетов (Компания: {companyId})", company.Id);

        // PagedFetcher asks for pages through the api wrapper, passing MaxPageSize, and returns
        // them as one result. The loop below runs only when that whole result succeeded.
        var remoteCallResult = await _pagedFetcher.GetAll<AccountListItemDto, AccountCriteriaRequest>(new AccountCriteriaRequest(),
            x => _api.Execute(a => a.GetAccounts(x, ct)), MaxPageSize);
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        // These counts feed only the log line. An existing account counts as changed even when
        // none of its data differs.
        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var x in remoteCallResult.Value)
        {
            var name = new LocalizableString(x.Name);
            // The back-end id is used directly as the local id, so lookup and creation share one
            // key.
            var account = await _accountsRepository.GetById(new AccountId(x.Id), ct);
            if (account is null)
            {
                // The type is converted through its integer value, so both enums must keep the
                // same numbers. The type and the company are set only here, because Update does
                // not take them.
                account = new Account(new AccountId(x.Id), name, (AccountType)(int)x.Type, company, new Money(x.Balance), x.UseAsPaymentMethod, x.NegativeBalanceAllowed);
                await _accountsRepository.Save(account, ct);
                ++totalInsert;
            }
            else
            {
                // The local balance is overwritten with the back end's value, together with the
                // name and the two flags.
                account.Update(name, new Money(x.Balance), x.UseAsPaymentMethod, x.NegativeBalanceAllowed);
                await _accountsRepository.Update(account, ct);
                ++totalUpdate;
            }
        }

        _logger.LogInformation(EventId.Download, "Обработан справочник счетов. (Изменения: {totalUpdate}; Добавлений: {totalInsert})", totalUpdate, totalInsert);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// A basis the company made (Custom) belongs to the company; the others are the back end's own.
    /// </summary>
    public async Task<UnitResult<OperationError>> SyncAccountOperationsBases(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для оснований операций по счетам (Компания: {companyId})", company.Id);

        // The bases come in one unpaged call that takes no company; the company only decides who
        // owns a Custom basis.
        var remoteCallResult = await _api.Execute(x => x.GetAccountOperationBases(ct));
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var x in remoteCallResult.Value)
        {
            var id = new AccountOperationBasisId(x.Id);
            var name = new LocalizableString(x.Name);
            var basis = await _basesRepository.GetById(id, ct);
            if (basis is null)
            {
                // Both kinds are converted through their integer values, as the account type is.
                var operationType = (AccountOperationType)(int)x.OperationType;
                var basisType = (AccountOperationBasisType)(int)x.BasisType;
                // Only a Custom basis is tied to the company; other kinds keep their basis type
                // and get no company.
                basis = basisType == AccountOperationBasisType.Custom
                    ? new AccountOperationBasis(id, name, operationType, company)
                    : new AccountOperationBasis(id, name, operationType, basisType);
                await _basesRepository.Save(basis, ct);
                ++totalInsert;
            }
            else
            {
                // An existing basis only has its name refreshed. Its operation type and basis type
                // stay as first stored.
                basis.Update(name);
                await _basesRepository.Update(basis, ct);
                ++totalUpdate;
            }
        }

        _logger.LogInformation(EventId.Download, "Обработан справочник оснований операций по счетам. (Изменения: {totalUpdate}; Добавлений: {totalInsert})", totalUpdate, totalInsert);
        return UnitResult.Success<OperationError>();
    }
}
