/*
 * Brings the user's companies and a company's settings from the back end into local storage.
 * SyncAllAvailable creates or updates each company the back end returns and then sets the user's
 * access to exactly that list. A company no longer returned stays stored but loses the user's
 * access. SyncSettings replaces a company's settings as a whole with the back end's values. Both
 * methods return the error before writing anything when the remote call fails.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Companies;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Infrastructure.Services.Downloaders;

/// <summary>
/// Mirrors the companies the user works in (and gives the user access to exactly those), and a
/// company's settings.
/// </summary>
internal class CompaniesDownloader : ICompaniesDownloader
{
    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly ICompaniesRepository _companiesRepository;
    private readonly IUsersRepository _usersRepository;
    private readonly ILogger<CompaniesDownloader> _logger;

    public CompaniesDownloader(
        ISafeApi<IRaltefenApi> api,
        ICompaniesRepository companiesRepository,
        IUsersRepository usersRepository,
        ILogger<CompaniesDownloader> logger)
    {
        _api = api;
        _companiesRepository = companiesRepository;
        _usersRepository = usersRepository;
        _logger = logger;
    }

    public async Task<UnitResult<OperationError>> SyncAllAvailable(UserId userId, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем обновления для компаний (Пользователь: {userId})", userId);

        var remoteCallResult = await _api.Execute(x => x.GetAvailableCompanies(ct));
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        // Collects every returned company, new or existing, for the access update after the loop.
        var companies = new List<Company>();
        var totalInsert = 0;
        var totalUpdate = 0;
        foreach (var x in remoteCallResult.Value)
        {
            var name = new LocalizableString(x.Name);
            // An empty address is passed on as null, both on creation and on update.
            var address = string.IsNullOrEmpty(x.Address) ? null : new Address(new LocalizableString(x.Address));
            var company = await _companiesRepository.GetById(new CompanyId(x.Id), ct);
            if (company is null)
            {
                // The legal form is cast by integer value, so both enums must share numbering. The
                // Xin is always built from the response value, unlike the address.
                company = new Company(new CompanyId(x.Id), new Xin(x.Xin), name, (LegalForm)(int)x.LegalForm, address, x.IsArchive);
                await _companiesRepository.Save(company, ct);
                ++totalInsert;
            }
            else
            {
                company.Update(new Xin(x.Xin), name, address, (LegalForm)(int)x.LegalForm, x.IsArchive);
                await _companiesRepository.Update(company, ct);
                ++totalUpdate;
            }
            companies.Add(company);
        }

        // Access is set only after every company has been saved, so the user is pointed only at
        // stored companies.
        var user = await _usersRepository.GetById(userId, ct);
        // An empty response leaves the user with access to no company.
        user.SetAccessTo(companies.ToArray());
        await _usersRepository.Update(user, ct);

        _logger.LogInformation(EventId.Download, "Обработан справочник компаний. (Изменения: {totalUpdate}; Добавлений: {totalInsert})", totalUpdate, totalInsert);
        return UnitResult.Success<OperationError>();
    }

    public async Task<UnitResult<OperationError>> SyncSettings(Company company, CancellationToken ct)
    {
        _logger.LogInformation(EventId.Download, "Запрашиваем настройки компании (Компания: {companyId})", company.Id);

        var remoteCallResult = await _api.Execute(x => x.GetCompanySettings(company.Id.Value, ct));
        if (remoteCallResult.IsFailure)
        {
            _logger.LogError(EventId.Download, "Ошибка соединения с сервером: {error}", remoteCallResult.Error.Text);
            return remoteCallResult.Error;
        }

        var x = remoteCallResult.Value;
        // Every field comes from the response in a new settings object, so nothing from the
        // earlier settings carries over. Enums are cast by value, and a null debt fiscalization
        // mode stays null.
        company.ChangeSettings(new CompanySettings
        {
            AllowNegativeRemains = x.AllowNegativeRemains,
            IsVatPayer = x.IsVatPayer,
            ShowBuyerInformation = x.ShowBuyerInformation,
            SimplifiedTaxRegime = x.SimplifiedTaxRegime,
            AllowSalesOnDebt = x.AllowSalesOnDebt,
            UniversalPositionCost = new Percent(x.UniversalPositionCost),
            PriceRoundingType = (PriceRoundingType)(int)x.PriceRoundingType,
            DebtFiscalizationMode = (FiscalizationMode?)x.DebtFiscalizationMode,
            EnablePriceSettingInDocuments = x.EnablePriceSettingInDocuments,
            TrackCanceledPositions = x.TrackCanceledPositions,
            EnableWholesaleFeatures = x.EnableWholesaleFeatures,
            ShowXinOnReceipt = x.ShowXinOnReceipt,
            RequireCashRecountOnShiftClose = x.RequireCashRecountOnShiftClose,
        });
        // Stored with Update, so the company is expected to exist already.
        await _companiesRepository.Update(company, ct);
        return UnitResult.Success<OperationError>();
    }
}
