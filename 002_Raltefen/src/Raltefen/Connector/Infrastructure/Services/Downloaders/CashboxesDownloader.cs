/*
 * For each cashbox the back end offers, finds its store here and fetches the cashbox's payment
 * methods in a separate call. It then creates or updates the cashbox with licence, settings,
 * fiscalization and payment methods, and saves it. Cashboxes are saved one by one inside the loop.
 * So a payment-method call that fails partway returns the error after earlier cashboxes are
 * already stored. ToLicense turns a missing licence into an empty one rather than failing.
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
using Raltefen.Contracts.Cashboxes;
using Raltefen.Contracts.PaymentMethods;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

/// <summary>
/// Mirrors the company's cashboxes (of the stores stored here) with their licence, settings,
/// fiscalization settings and payment methods. Whether this connector is bound to a cashbox is its
/// own state (Bind/Unbind) and is not taken from the back end.
/// </summary>
internal class CashboxesDownloader : ICashboxesDownloader
{
    /// <summary>
    /// Page size handed to PagedFetcher for the cashbox list.
    /// </summary>
    private const int MaxPageSize = 500;

    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly ICashboxesRepository _cashboxesRepository;
    private readonly IStoresRepository _storesRepository;
    private readonly IBanksRepository _banksRepository;
    private readonly PagedFetcher _pagedFetcher;
    private readonly ILogger<CashboxesDownloader> _logger;

    public CashboxesDownloader(
        ISafeApi<IRaltefenApi> api,
        ICashboxesRepository cashboxesRepository,
        IStoresRepository storesRepository,
        IBanksRepository banksRepository,
        PagedFetcher pagedFetcher,
        ILogger<CashboxesDownloader> logger)
    {
        _api = api;
        _cashboxesRepository = cashboxesRepository;
        _storesRepository = storesRepository;
        _banksRepository = banksRepository;
        _pagedFetcher = pagedFetcher;
        _logger = logger;
    }

    public async Task<UnitResult<OperationError>> SyncAvailableCashboxes(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для касс (Компания: {companyId})", company.Id);

        var remoteCallResult = await _pagedFetcher.GetAll<CashboxListItemDto, CashboxCriteriaRequest>(new CashboxCriteriaRequest(),
            x => _api.Execute(a => a.GetAvailableCashboxes(x, ct)), MaxPageSize);
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var x in remoteCallResult.Value)
        {
            // A cashbox with no store in the response, or whose store is not stored here, is
            // logged and skipped, and is not counted.
            var store = x.Store is null ? null : await _storesRepository.GetById(new StoreId(x.Store.Id), ct);
            if (store is null)
            {
                _logger.LogWarning(EventId.Download, "Касса {cashboxId} пропущена: её торговая точка не загружена", x.Id);
                continue;
            }

            // One extra remote call for each kept cashbox. It runs before the cashbox is loaded or
            // changed, so a failure leaves this cashbox untouched.
            var paymentMethods = await _api.Execute(a => a.GetPaymentMethods(x.Id, ct));
            if (paymentMethods.IsFailure)
            {
                _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", paymentMethods.Error.Text);
                return paymentMethods.Error;
            }

            // The licence is replaced on every sync, including by an empty one when the back end
            // sends none.
            var license = ToLicense(x.License);
            var cashbox = await _cashboxesRepository.GetById(new CashboxId(x.Id), ct);
            var isNew = cashbox is null;
            // The name is used only on creation, and a null name becomes empty; an existing
            // cashbox keeps its name.
            if (isNew)
                cashbox = new Cashbox(new CashboxId(x.Id), store, new LocalizableString(x.Name ?? string.Empty), license);
            else
                cashbox!.ChangeLicense(license);

            // Settings change only when the back end sends them; otherwise the stored settings
            // stay.
            if (x.Settings is { } settings)
                cashbox.ChangeSettings(new CashboxSettings
                {
                    DisplayReceipt = settings.DisplayReceipt,
                    AutoPrintReceipt = settings.AutoPrintReceipt,
                    AutoOpenCashDrawer = settings.AutoOpenCashDrawer,
                    ShowPhotos = settings.ShowPhotos,
                });
            // Without fiscalization settings the cashbox is unbound. A missing unique number
            // becomes an empty string, and the integration system is cast by value.
            if (x.FiscalizationSettings is { } fiscalization)
                cashbox.BindFiscalizationSettings((IntegrationSystem)fiscalization.IntegrationSystem, fiscalization.CashboxUniqueNumber ?? string.Empty, x.IsFiscalized);
            else
                cashbox.UnbindFiscalizationSettings();

            // Payment methods are applied before the save, so a new cashbox is saved together with
            // them.
            await SyncPaymentMethods(cashbox, paymentMethods.Value, ct);

            if (isNew)
            {
                await _cashboxesRepository.Save(cashbox, ct);
                ++totalInsert;
            }
            else
            {
                await _cashboxesRepository.Update(cashbox, ct);
                ++totalUpdate;
            }
        }

        _logger.LogInformation(EventId.Download, "Обработан справочник касс. (Изменения: {totalUpdate}; Добавлений: {totalInsert})", totalUpdate, totalInsert);
        return UnitResult.Success<OperationError>();
    }

    /// <summary>
    /// Type is the type of the method's account (AccountType). An archived method is removed, as
    /// far as the cashbox lets it go (never its cash method).
    /// </summary>
    private async Task SyncPaymentMethods(Cashbox cashbox, PaymentMethodShortDto[] remote, CancellationToken ct)
    {
        // Sorted by ascending Order, so new methods are added in that order.
        foreach (var x in remote.OrderBy(x => x.Order))
        {
            var name = new LocalizableString(x.Name);
            var accountId = new AccountId(x.Account.Id);
            var posTerminal = x.PosTerminalId is { } posTerminalId ? new PosTerminalId(posTerminalId) : null;
            var fiscalizationMode = (FiscalizationMode?)x.FiscalizationMode;
            // Methods are matched by id; SingleOrDefault throws if the cashbox holds two with the
            // same id.
            var paymentMethod = cashbox.PaymentMethods.SingleOrDefault(y => y.Id.Value == x.Id);
            if (paymentMethod is null)
            {
                // An archived method not stored here is never added.
                if (x.IsArchive)
                    continue;
                var bank = x.Bank is null ? null : await _banksRepository.GetById(new BankId(x.Bank.Id), ct);
                // Bank and type are set only here. Later updates change only the account, name,
                // POS terminal and fiscalization mode.
                cashbox.AddPaymentMethod(new PaymentMethod(new PaymentMethodId(x.Id), accountId, (AccountType)x.Type, cashbox, name, bank!, posTerminal!, fiscalizationMode));
            }
            else if (x.IsArchive)
                cashbox.RemovePaymentMethod(paymentMethod);
            else
                paymentMethod.Update(accountId, name, posTerminal!, fiscalizationMode);
        }
    }

    /// <summary>
    /// A null licence gives an empty name, status 0, no dates and no features. Both expiring dates
    /// are converted to local time, while the next activation date is kept as given.
    /// </summary>
    private static License ToLicense(CashboxListItemDto.CashboxLicenseDto? x) => new(
        x?.Name ?? string.Empty,
        (LicenseStatus)(int)(x?.Status ?? 0),
        x?.CurrentExpiring?.ToLocalTime(),
        x?.AllExpiring?.ToLocalTime(),
        x?.NextActivationDate,
        (x?.Features ?? []).Select(f => (TariffFeature)f).ToArray());
}
