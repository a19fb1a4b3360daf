/*
 * Syncs buyers from the back end in three ways: the whole list for a company, one buyer refreshed
 * in place, and one buyer's balance history appended. Ids cross the boundary through
 * EntityIdMapper. Incoming back-end ids are translated to local ones before lookup, and local ids
 * are turned into back-end ones before a request. Each method returns the error before writing
 * anything when its remote call fails. Both buyer syncs go through the same Update helper, so they
 * refresh the same fields.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.OfflineSync;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Buyers;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

/// <summary>
/// Mirrors the company's buyers with their balances, one buyer again, or one buyer's balance
/// history. A buyer made here whose id the back end replaced is kept under its local id and asked
/// for under the back end's.
/// </summary>
internal class BuyersDownloader : IBuyersDownloader
{
    /// <summary>
    /// Page size handed to PagedFetcher for both the buyer list and the balance history.
    /// </summary>
    private const int MaxPageSize = 500;

    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly IBuyersRepository _buyersRepository;
    private readonly IBuyerBalanceItemsRepository _balanceItemsRepository;
    private readonly IAccountsRepository _accountsRepository;
    private readonly IEmployeesRepository _employeesRepository;
    private readonly IEmployeeContext _employeeContext;
    private readonly PagedFetcher _pagedFetcher;
    private readonly EntityIdMapper _entityIdMapper;
    private readonly ILogger<BuyersDownloader> _logger;

    public BuyersDownloader(
        ISafeApi<IRaltefenApi> api,
        IBuyersRepository buyersRepository,
        IBuyerBalanceItemsRepository balanceItemsRepository,
        IAccountsRepository accountsRepository,
        IEmployeesRepository employeesRepository,
        IEmployeeContext employeeContext,
        PagedFetcher pagedFetcher,
        EntityIdMapper entityIdMapper,
        ILogger<BuyersDownloader> logger)
    {
        _api = api;
        _buyersRepository = buyersRepository;
        _balanceItemsRepository = balanceItemsRepository;
        _accountsRepository = accountsRepository;
        _employeesRepository = employeesRepository;
        _employeeContext = employeeContext;
        _pagedFetcher = pagedFetcher;
        _entityIdMapper = entityIdMapper;
        _logger = logger;
    }

    public async Task<UnitResult<OperationError>> SyncAvailableBuyers(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для покупателей (Компания: {companyId})", company.Id);

        var remoteCallResult = await _pagedFetcher.GetAll<BuyerDto, BuyerCriteriaRequest>(new BuyerCriteriaRequest(),
            x => _api.Execute(a => a.GetBuyers(x, ct)), MaxPageSize);
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var x in remoteCallResult.Value)
        {
            // Translating first means a buyer created here and later given a new id by the back
            // end is found under its local id instead of being inserted a second time.
            var id = new BuyerId(await _entityIdMapper.Translate(EntityType.Buyer, x.Id, ct));
            var buyer = await _buyersRepository.GetById(id, ct);
            if (buyer is null)
            {
                // An empty or missing Xin becomes null. BalanceUpdatedDate is set only here,
                // because Update does not take it.
                buyer = new Buyer(id, x.Name, new Phone(x.PhoneNumber), company, new Money(x.Balance), x.BalanceUpdatedDate, !string.IsNullOrEmpty(x.Xin) ? new Xin(x.Xin) : null, x.Code, x.Comment);
                await _buyersRepository.Save(buyer, ct);
                ++totalInsert;
            }
            else
            {
                // Counted as changed whether or not any field differed.
                Update(buyer, x);
                await _buyersRepository.Update(buyer, ct);
                ++totalUpdate;
            }
        }

        _logger.LogInformation(EventId.Download, "Обработан справочник покупателей. (Изменения: {totalUpdate}; Добавлений: {totalInsert})", totalUpdate, totalInsert);
        return UnitResult.Success<OperationError>();
    }

    public async Task<UnitResult<OperationError>> SyncBuyer(Buyer buyer, CancellationToken ct)
    {
        // The request uses the back-end id, and the response overwrites the local fields; nothing
        // is counted or logged on success.
        var remoteId = await _entityIdMapper.ToRemote(EntityType.Buyer, buyer.Id.Value, ct);
        var remoteCallResult = await _api.Execute(x => x.GetBuyerById(remoteId, ct));
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        Update(buyer, remoteCallResult.Value);
        await _buyersRepository.Update(buyer, ct);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// Adds the operations of the buyer's history not stored here yet. The back end names no
    /// employee for an operation; it is put down to the signed-in employee (or, when that one is
    /// not stored here, the company's first).
    /// </summary>
    public async Task<UnitResult<OperationError>> SyncBuyerOperations(Buyer buyer, CancellationToken ct)
    {
        var remoteId = await _entityIdMapper.ToRemote(EntityType.Buyer, buyer.Id.Value, ct);
        var remoteCallResult = await _pagedFetcher.GetAll<BuyerBalanceItemResponse, BuyerBalanceItemCriteriaRequest>(
            new BuyerBalanceItemCriteriaRequest { Filter = new BuyerBalanceItemCriteriaRequest.FilterCriteriaRequest() },
            x => _api.Execute(a => a.GetBuyerBalanceHistory(remoteId, x, ct)), MaxPageSize);
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        // Ids of the operations already stored for this buyer. Remote items whose id is in this
        // set are skipped, so running the sync again adds no duplicates and leaves stored items
        // unchanged.
        var local = (await _balanceItemsRepository.GetBy(BuyerBalanceItemSpec.ByBuyerId(buyer.Id), ct)).Select(x => x.Id).ToHashSet();
        // When the signed-in employee is not found, at least one employee of the buyer's company
        // must be stored here, else First throws; the employee is looked up even if nothing new
        // arrives.
        var employee = await _employeesRepository.GetById(_employeeContext.EmployeeId, ct)
                       ?? (await _employeesRepository.GetBy(EmployeeSpec.ByCompany(buyer.Company.Id), ct)).First();

        var items = new List<BuyerBalanceItem>();
        foreach (var x in remoteCallResult.Value.Where(x => !local.Contains(new BuyerBalanceItemId(x.Id))))
        {
            // The account is looked up only when the operation names one. The basis link is built
            // only when a document id is given, and a missing document type then becomes type 0.
            var account = x.AccountId is { } accountId ? await _accountsRepository.GetById(new AccountId(accountId), ct) : null;
            var basis = x.BasisDocumentId is { } basisId ? new DocumentLink((DocumentType)(x.BasisDocumentType ?? 0), new DocumentId(basisId)) : null;
            // The operation type is cast straight from the back-end value, so both sides must
            // share the numbering.
            items.Add(new BuyerBalanceItem(new BuyerBalanceItemId(x.Id), buyer, new ClientDateTime(x.OperationDate), new PositiveMoney(x.Sum),
                new Money(x.BalanceBefore), employee, (BuyerBalanceOperationType)x.OperationType, account, basis, x.Comment));
        }
        // All new items are saved in one call after the loop; when nothing is new, an empty array
        // is passed.
        await _balanceItemsRepository.Save(items.ToArray(), ct);

        // The buyer is marked as history-synced even when no item was added.
        buyer.HistorySynced();
        await _buyersRepository.Update(buyer, ct);
        _logger.LogInformation(EventId.Download, "Обработана история баланса покупателя {buyerId}. (Добавлений: {totalInsert})", buyer.Id, items.Count);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// Shared by both buyer syncs. Xin becomes null for an empty value, and the balance is
    /// overwritten with the back end's.
    /// </summary>
    private static void Update(Buyer buyer, BuyerDto x) =>
        buyer.Update(x.Name, new Phone(x.PhoneNumber), new Money(x.Balance), !string.IsNullOrEmpty(x.Xin) ? new Xin(x.Xin) : null, x.Code, x.Comment);
}
