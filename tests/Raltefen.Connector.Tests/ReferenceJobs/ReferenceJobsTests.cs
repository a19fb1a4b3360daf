using System.Globalization;
using System.Text.Json.Nodes;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Builder;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.DI;
using Raltefen.Connector.Tests.UseCases;
using Raltefen.Connector.Tray.Mappings;
using Raltefen.Connector.UseCases;
using Raltefen.Connector.Domain.Entities.SellRestrictions;
using Raltefen.Connector.Domain.Repositories.Criteria;
using Raltefen.Connector.Domain.Repositories.PagingView;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.UseCases.AccountOperationBases;
using Raltefen.Connector.UseCases.Buyers.ActualizeById;
using Raltefen.Connector.UseCases.Buyers.BalanceHistory;
using Raltefen.Connector.UseCases.NomenclatureDiscounts.GetFiltered;
using Raltefen.Connector.UseCases.Sells.GetFiltered;
using Raltefen.Connector.UseCases.SyncRemoteData.SyncNomenclatureDiscounts;
using Raltefen.Connector.UseCases.Synchronization.Nomenclature;
using Raltefen.Connector.UseCases.Synchronization.SellDocuments;
using Raltefen.Connector.UseCases.Buyers.Create;
using Raltefen.Connector.UseCases.Accounts.GetAll;
using Raltefen.Connector.UseCases.Accounts.GetById;
using Raltefen.Connector.UseCases.Accounts.GetDefaultCashAccount;
using Raltefen.Connector.UseCases.Buyers.GetFiltered;
using Raltefen.Connector.UseCases.Cashboxes.GetAll;
using Raltefen.Connector.UseCases.Employees.GetByCompany;
using Raltefen.Connector.UseCases.PaymentMethods.GetAll;
using Raltefen.Connector.UseCases.Stores.GetFiltered;
using Raltefen.Connector.UseCases.Synchronization.AccountOperationBasises;
using Raltefen.Connector.UseCases.Synchronization.Accounts;
using Raltefen.Connector.UseCases.Synchronization.Buyers;
using Raltefen.Connector.UseCases.Synchronization.Prices;
using Raltefen.Connector.UseCases.Synchronization.SellRestrictions;
using Raltefen.Connector.UseCases.Synchronization.TicketTemplates;
using Raltefen.Connector.UseCases.Users.AuthorizeEmployee;
using Raltefen.Connector.UseCases.Warehouses.GetFiltered;
using Raltefen.Connector.UseCases.Cashboxes.BindStatus;
using Raltefen.Connector.UseCases.Cashboxes.GetState;
using Raltefen.Connector.UseCases.Companies.GetLocalSettings;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Synchronization.Banks;
using Raltefen.Connector.UseCases.Synchronization.Units;
using Raltefen.Connector.UseCases.Stores.SyncStatus;
using Raltefen.Connector.UseCases.Synchronization.Stores;
using Raltefen.Connector.UseCases.Units;
using Raltefen.Connector.UseCases.Users.Authenticate;
using Raltefen.Connector.UseCases.Users.AuthorizeByCode;
using Raltefen.Connector.UseCases.Users.GetAvailableCompanies;
using Raltefen.Contracts.Companies;
using Raltefen.Contracts.Units;
using RemoteServiceHost = global::RemoteService.RemoteServiceHost;
using RemoteStore = global::RemoteService.RemoteStore;

namespace Raltefen.Connector.Tests.ReferenceJobs;

/// <summary>
/// The use cases behind the users, company, cashbox, reference and account endpoints, sent through
/// the mediator of AddUseCases + AddInfrastructure on a temporary SQLite database, with the back end
/// stand-in started on a free loopback port.
/// </summary>
public sealed class ReferenceJobsTests : IAsyncLifetime
{
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "connector-jobs10-" + Guid.NewGuid().ToString("N"));
    private readonly List<string> _log = new();
    // The stand-in's seed company and cashier, whom the tests sign in as.
    private readonly CompanyId _companyId = new(Guid.Parse("1a2b3c4d-0000-4000-8000-000000000001"));
    private readonly EmployeeId _employeeId = new(Guid.Parse("e0000000-0000-4000-8000-000000000001"));
    private readonly CashboxId _cashboxId = new(Guid.Parse("c0000000-0000-4000-8000-000000000001"));
    private WebApplication _remote = null!;
    private ServiceProvider _services = null!;

    public async Task InitializeAsync()
    {
        _remote = RemoteServiceHost.Build(["--urls", "http://127.0.0.1:0"]);
        await _remote.StartAsync();

        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["ConnectionStrings:" + DataAccessExtensions.ConnectionStringName] = $"Data Source={Path.Combine(_folder, "connector.db")};Default Timeout=2",
                ["RemoteService:BaseAddress"] = _remote.Urls.Single(),
            })
            .Build();
        var configurator = new CrossApplicationConfigurator();
        configurator.AddAutomapperProfile<CompanyMappingProfile>();
        configurator.AddAutomapperProfile<ReferencesMappingProfile>();
        configurator.AddAutomapperProfile<EmployeeMappingProfile>();

        var services = new ServiceCollection()
            .AddSingleton<IConfiguration>(configuration)
            .AddLogging();
        services.AddUseCases(configurator);
        services.AddInfrastructure(configurator);
        services.AddAutoMapper(_ => { }, configurator.AutomapperProfiles);
        services.AddSingleton(Fake.Of<IEmployeeContext>(_log,
            ("get_IsAuthorized", _ => true),
            ("get_EmployeeId", _ => _employeeId),
            ("get_CompanyId", _ => _companyId),
            ("get_Login", _ => new Phone("77010000001")),
            ("SetContext", _ => null)));
        services.AddSingleton(Fake.Of<IPasswordEncryptor>(_log, ("Encrypt", x => "hash:" + x[0])));
        services.AddSingleton(Fake.Of<ITracingService>(_log));
        services.AddSingleton(Fake.Of<IDomainEventsDispatcher>(_log));
        services.AddSingleton(Fake.Of<IDomainEventsProvider>(_log, ("Pop", _ => null)));
        _services = services.BuildServiceProvider();

        Directory.CreateDirectory(_folder);
        await _services.ExecuteInfrastructureMigrationsAsync();
    }

    public async Task DisposeAsync()
    {
        await _services.DisposeAsync();
        await _remote.DisposeAsync();
        SqliteConnection.ClearAllPools();
        Directory.Delete(_folder, true);
    }

    private async Task<T> Send<T>(IRequest<T> request)
    {
        await using var scope = _services.CreateAsyncScope();
        return await scope.ServiceProvider.GetRequiredService<IMediator>().Send(request);
    }

    /// <summary>
    /// Signs in as the seed cashier and authorizes in the seed company (names in Russian: the
    /// caller sets the culture, which an async method cannot hand back), as the front end does
    /// (POST /api/auth, GET /api/user/companies, GET /api/user/companies/{id}/authorize); the
    /// authorization downloads the company's stores, warehouses, cashboxes and employees.
    /// </summary>
    private async Task SignInToCompany()
    {
        Assert.True((await Send(new AuthenticateUserCommand(new Phone("77010000001"), "secret-1"))).IsSuccess);
        Assert.True((await Send(new GetUserAvailableCompaniesQuery(ViewArchive: false))).IsSuccess);
        var employee = await Send(new AuthorizeEmployeeCommand(_companyId));
        Assert.True(employee.IsSuccess, employee.IsFailure ? employee.Error : null);
    }

    // GET /api/company/{companyId}/settings reads the company's stored settings and maps them to
    // the response; an unknown company is an error.
    [Fact]
    public async Task Company_settings_come_from_the_local_database_and_an_unknown_company_is_refused()
    {
        var company = new Company(_companyId, new Xin("123456789012"), new LocalizableString("ТОО"), LegalForm.LLP, null, false);
        company.ChangeSettings(new CompanySettings { AllowSalesOnDebt = true, UniversalPositionCost = new Percent(75) });
        await using (var scope = _services.CreateAsyncScope())
            await scope.ServiceProvider.GetRequiredService<ICompaniesRepository>().Save(company, default);

        var settings = await Send(new GetLocalCompanySettingsQuery(_companyId));
        var response = _services.GetRequiredService<IMapper>().Map<CompanySettingsResponse>(settings.Value);

        Assert.True(response.AllowSalesOnDebt);
        Assert.Equal(75m, response.UniversalPositionCost);
        Assert.Equal("Компания не найдена", (await Send(new GetLocalCompanySettingsQuery(new CompanyId(Guid.NewGuid())))).Error);
    }

    // The cashbox state, bind status, store status and account endpoints refuse an id that names
    // nothing through their validators or handlers, before any state is read; sign-in by code
    // refuses a code no employee of the company has.
    [Fact]
    public async Task Unknown_cashbox_store_and_account_ids_and_codes_are_refused()
    {
        var cashboxId = new CashboxId(Guid.NewGuid());

        Assert.Equal("Неверный PIN-код.", (await Send(new AuthorizeEmployeeByCodeCommand("0000"))).Error);

        Assert.Equal("Запрошенная касса не найдена", (await Send(new GetCashboxStateQuery(cashboxId))).Error);
        Assert.Equal("Запрошенная касса не найдена", (await Send(new CashboxBindStatusQuery(cashboxId))).Error);
        Assert.Equal("Торговая точка не найдена", (await Send(new StoreSyncStatusByIdQuery(new StoreId(Guid.NewGuid())))).Error);
        Assert.Equal("Запрошенный счёт не найден", (await Send(new GetAccountQuery(new AccountId(Guid.NewGuid())))).Error);
    }

    // POST /api/unit/sync and /api/bank/sync download the stand-in's lists with the remote token
    // of the last sign-in; GET /api/unit then lists them from the local database.
    [Fact]
    public async Task Synced_units_are_listed_from_the_local_database()
    {
        await using (var scope = _services.CreateAsyncScope())
        {
            var signIn = await scope.ServiceProvider.GetRequiredService<IOffline<IAuthenticationService>>()
                .Execute(x => x.Authenticate(new Phone("77010000001"), "secret-1", default), default);
            Assert.False(signIn.Value.IsOffline);
        }

        Assert.True((await Send(new SyncUnitsCommand(OnlineRequired: true))).IsSuccess);
        Assert.True((await Send(new SyncBanksCommand(OnlineRequired: true))).IsSuccess);
        // Names go out in the interface language, Russian or Kazakh.
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        var units = _services.GetRequiredService<IMapper>().Map<UnitDto[]>((await Send(new GetUnitsQuery())).Value);

        Assert.Contains(units, x => x.Code == Connector.Domain.Entities.Unit.PieceCode && !x.HasWeight);
        Assert.Contains(units, x => x.HasWeight);
    }

    // GET /api/user/companies downloads the signed-in user's companies from the stand-in into the
    // local database and lists them.
    [Fact]
    public async Task The_signed_in_user_gets_the_companies_of_the_back_end()
    {
        Assert.True((await Send(new AuthenticateUserCommand(new Phone("77010000001"), "secret-1"))).IsSuccess);

        var companies = await Send(new GetUserAvailableCompaniesQuery(ViewArchive: false));
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        var dtos = _services.GetRequiredService<IMapper>().Map<CompanyDto[]>(companies.Value);

        Assert.NotEmpty(dtos);
        Assert.All(dtos, x => Assert.False(string.IsNullOrEmpty(x.Name)));
    }

    // Authorizing in the company downloads its stores, warehouses, cashboxes (with their payment
    // methods) and employees (two); the store, warehouse, cashbox, employee and payment method lists
    // (GET /api/store, GET /api/warehouse, POST /api/cashbox/all, POST /api/employee/all,
    // GET /api/payment-method/{id}/all) then show them from the local database.
    [Fact]
    public async Task Signing_in_to_the_company_downloads_its_stores_cashboxes_and_employees()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        await SignInToCompany();

        var store = Assert.Single((await Send(new GetAllStoreQuery(ViewArchive: false))).Value);
        var warehouse = Assert.Single((await Send(new GetAllWarehouseQuery(ViewArchive: false))).Value);
        var cashboxes = (await Send(new GetCashboxesQuery(new PagingViewQuery<CashboxCriteria>(new CashboxCriteria(), 0, 10, "", true)))).Value;
        var employees = (await Send(new GetFilteredEmployeeQuery())).Value;
        var paymentMethods = (await Send(new GetPaymentMethodsQuery(_cashboxId))).Value;

        Assert.Equal("Магазин на Абая", store.Name);
        Assert.Equal(LicenseStatus.Expired, store.License.EffectiveStatus());
        Assert.Equal("Склад на Абая", warehouse.Entity.Name.Ru);
        Assert.Equal(_cashboxId, Assert.Single(cashboxes.Data).Id);
        // The second employee has no user here yet; one is stored for the sign-in by code.
        Assert.Contains(employees, x => x.FullName == "Ерлан Жумабаев");
        Assert.All(employees, x => Assert.True(x.HasAuthorizationCode && x.CashboxIds.SequenceEqual([_cashboxId.Value])));
        Assert.Equal([AccountType.Cash, AccountType.Cashless], paymentMethods.Select(x => x.AccountType).Order());
    }

    // GET /api/user/companies/{id}/authorize answers the employee's access as GET /api/employee/{id}
    // does: sales mode from the back end's profile and the warehouses of its stores.
    [Fact]
    public async Task The_authorize_answer_carries_the_employees_sales_mode_and_warehouses()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        Assert.True((await Send(new AuthenticateUserCommand(new Phone("77010000001"), "secret-1"))).IsSuccess);
        Assert.True((await Send(new GetUserAvailableCompaniesQuery(ViewArchive: false))).IsSuccess);

        await using var scope = _services.CreateAsyncScope();
        var employee = await scope.ServiceProvider.GetRequiredService<IMediator>().Send(new AuthorizeEmployeeCommand(_companyId));
        var response = scope.ServiceProvider.GetRequiredService<IMapper>().Map(employee.Value, new AuthorizedEmployeeResponse());

        Assert.True(response.AccessToSalesMode);
        Assert.Equal([Guid.Parse("40000000-0000-4000-8000-000000000001")], response.Warehouses.Select(x => x.Id));
    }

    // POST /api/price/sync and /api/store/sync store the store's price lists; GET /api/store then
    // answers its default one.
    [Fact]
    public async Task The_store_list_answers_the_stores_default_price_list()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        await SignInToCompany();

        Assert.True((await Send(new SyncPricesCommand())).IsSuccess);
        Assert.True((await Send(new SyncStoresCommand(_employeeId, OnlineRequired: true))).IsSuccess);

        Assert.Equal(1, Assert.Single((await Send(new GetAllStoreQuery(ViewArchive: false))).Value).DefaultPriceId);
    }

    // POST /api/account/all and /api/cashbox/all ordered by "name" order by the name's text in the
    // interface language.
    [Fact]
    public async Task Accounts_and_cashboxes_are_ordered_by_name()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        await SignInToCompany();
        Assert.True((await Send(new SyncAccountsCommand())).IsSuccess);

        var accounts = await Send(new GetAccountsQuery(new PagingViewQuery<AccountCriteria>(
            new AccountCriteria { Search = new(), Filter = new() }, 0, 10, "name", false)));
        var cashboxes = await Send(new GetCashboxesQuery(new PagingViewQuery<CashboxCriteria>(new CashboxCriteria(), 0, 10, "name", false)));

        Assert.Equal(["Расчётный счёт", "Касса наличных"], accounts.Value.Data.Select(x => x.Name.Ru));
        Assert.Equal("Касса 1", Assert.Single(cashboxes.Value.Data).Name.Ru);
    }

    // POST /api/sell-document/all, /api/nomenclature-discount/all and /api/buyer/{id}/balance-history
    // ordered by a date or an amount follow its time or value; /api/cashbox/all ordered by its
    // licence, and the sales by their payment types, keep the given order.
    [Fact]
    public async Task Lists_are_ordered_by_dates_and_amounts()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        var buyerId = new BuyerId(Guid.Parse("bb000000-0000-4000-8000-000000000001"));
        var remote = _remote.Services.GetRequiredService<RemoteStore>();
        remote.Locked(() =>
        {
            var sale = remote.List("sellDocuments")[0]!.DeepClone().AsObject();
            (sale["id"], sale["number"], sale["operationDate"]) = ("5e110000-0000-4000-8000-000000000002", "A1-000002", "2026-02-01T12:00:00+05:00");
            remote.List("sellDocuments").Add(sale);
            var discount = remote.List("discounts")[0]!.DeepClone().AsObject();
            (discount["id"], discount["startDate"]) = ("d1000000-0000-4000-8000-000000000002", "2025-06-01T00:00:00+05:00");
            remote.List("discounts").Add(discount);
            var caller = new RemoteStore.Caller(Guid.Empty, _companyId.Value);
            remote.Execute("AddDebt", caller, buyerId.Value.ToString(), new JsonObject { ["sum"] = 1000m, ["operationDate"] = "2026-03-01T10:00:00+05:00" });
            return remote.Execute("PayDebt", caller, buyerId.Value.ToString(), new JsonObject { ["sum"] = 200m, ["operationDate"] = "2026-03-02T10:00:00+05:00" });
        });
        await SignInToCompany();
        Assert.True((await Send(new SyncUnitsCommand(OnlineRequired: true))).IsSuccess);
        Assert.True((await Send(new SyncNomenclatureCommand(new StoreId(Guid.Parse("50000000-0000-4000-8000-000000000001")), OnlineRequired: true))).IsSuccess);
        Assert.True((await Send(new SyncNomenclatureDiscountsCommand())).IsSuccess);
        Assert.True((await Send(new SyncSellDocumentsCommand(_cashboxId))).IsSuccess);
        Assert.True((await Send(new SyncBuyersCommand(OnlineRequired: true))).IsSuccess);
        Assert.True((await Send(new ActualizeByIdCommand(buyerId))).IsSuccess);

        var salesByDate = await Send(new GetFilteredSellDocumentQuery(new PagingViewQuery<SellDocumentItemCriteria>(new(), 0, 10, "operationDate", true)));
        var salesByPayment = await Send(new GetFilteredSellDocumentQuery(new PagingViewQuery<SellDocumentItemCriteria>(new(), 0, 10, "paymentTypes", true)));
        var discounts = await Send(new GetFilteredNomenclatureDiscountsQuery(new PagingViewQuery<NomenclatureDiscountCriteria>(new(), 0, 10, "startDate", true)));
        var history = await Send(new GetBuyerBalanceHistoryQuery(buyerId, new PagingViewQuery<BuyerBalanceItemCriteria>(new(), 0, 10, "balanceAfter", true)));
        var cashboxes = await Send(new GetCashboxesQuery(new PagingViewQuery<CashboxCriteria>(new CashboxCriteria(), 0, 10, "license", false)));

        Assert.Equal(["A1-000002", "A1-000001"], salesByDate.Value.Data.Select(x => x.Number.Value));
        Assert.Equal(["A1-000001", "A1-000002"], salesByPayment.Value.Data.Select(x => x.Number.Value));
        Assert.Equal(["2025-06-01", "2026-01-01"], discounts.Value.Data.Select(x => $"{(DateTimeOffset)x.StartDate:yyyy-MM-dd}"));
        Assert.Equal([-1000m, -800m], history.Value.Data.Select(x => x.BalanceAfter.Value));
        Assert.Equal("Касса 1", Assert.Single(cashboxes.Value.Data).Name.Ru);
    }

    // POST /api/account/sync and /api/account-operation-basis/sync download the company's
    // accounts and bases; the account list, the cashbox's default cash account and the bases
    // then come from the local database.
    [Fact]
    public async Task Synced_accounts_and_bases_are_listed_and_the_cash_account_is_the_cashboxes_default()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        await SignInToCompany();

        Assert.True((await Send(new SyncAccountsCommand())).IsSuccess);
        Assert.True((await Send(new SyncAccountOperationBasesCommand())).IsSuccess);

        var accounts = (await Send(new GetAccountsQuery(new PagingViewQuery<AccountCriteria>(
            new AccountCriteria { Search = new(), Filter = new() }, 0, 10, "", true)))).Value;
        Assert.Equal([50000m, 1250000m], accounts.Data.Select(x => x.Balance.Value).Order());
        Assert.Equal(new AccountId(Guid.Parse("ac000000-0000-4000-8000-000000000001")), (await Send(new GetDefaultCashAccountQuery(_cashboxId))).Value);
        Assert.Equal(2, (await Send(new GetAccountOperationBasesQuery())).Value.Length);
    }

    // POST /api/user/authorize-by-code logs the previous employee out and signs in by code at
    // the back end; the syncs after it still reach the back end signed.
    [Fact]
    public async Task After_the_sign_in_by_code_the_syncs_still_reach_the_back_end()
    {
        await SignInToCompany();

        Assert.True((await Send(new AuthorizeEmployeeByCodeCommand("1234"))).IsSuccess);
        var synced = await Send(new SyncAccountsCommand());

        Assert.True(synced.IsSuccess, synced.IsFailure ? synced.Error : null);
    }

    // POST /api/buyer/sync downloads the company's buyers with their balances; the buyer list
    // (POST /api/buyer/all) then shows them.
    [Fact]
    public async Task Synced_buyers_are_listed_with_their_balances()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        await SignInToCompany();

        Assert.True((await Send(new SyncBuyersCommand(OnlineRequired: true))).IsSuccess);

        var buyers = (await Send(new GetBuyersQuery(new PagingViewQuery<BuyerCriteria>(new BuyerCriteria { Search = new() }, 0, 10, "", true)))).Value;
        Assert.Equal([-3500m, 0m], buyers.Data.Select(x => x.Balance.Value).Order());
    }

    // A buyer made without a XIN (POST /api/buyer) comes back in POST /api/buyer/sync and
    // POST /api/buyer/{id}/actualize without one.
    [Fact]
    public async Task A_buyer_without_a_xin_is_synced_and_actualized()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        await SignInToCompany();
        var created = await Send(new CreateBuyerCommand(null!, "Без ИИН", new Phone("77030000003"), "B-9", ""));
        Assert.True(created.IsSuccess, created.IsFailure ? created.Error : null);

        var synced = await Send(new SyncBuyersCommand(OnlineRequired: true));
        var actualized = await Send(new ActualizeByIdCommand(created.Value));

        Assert.True(synced.IsSuccess, synced.IsFailure ? synced.Error : null);
        Assert.True(actualized.IsSuccess, actualized.IsFailure ? actualized.Error : null);
        Assert.Equal(("Без ИИН", null), (actualized.Value.Name, actualized.Value.Xin));
    }

    // POST /api/sell-restriction/{cashboxId}/sync and /api/ticket-template/sync store the
    // cashbox's restrictions and the company's receipt template; a second sync replaces them.
    [Fact]
    public async Task Sell_restrictions_and_the_ticket_template_are_stored_once_however_often_synced()
    {
        CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
        await SignInToCompany();

        for (var i = 0; i < 2; i++)
        {
            Assert.True((await Send(new SyncSellRestrictionsCommand(_cashboxId, OnlineRequired: true))).IsSuccess);
            Assert.True((await Send(new SyncTicketTemplatesCommand(_companyId, OnlineRequired: true))).IsSuccess);
        }

        await using var scope = _services.CreateAsyncScope();
        var restriction = Assert.IsAssignableFrom<TimeSellRestriction>(Assert.Single(await scope.ServiceProvider
            .GetRequiredService<ISellRestrictionsRepository>().GetBy(SellRestrictionSpec.ByCashboxId(_cashboxId), default)));
        Assert.Equal(new TimeOnly(23, 0), restriction.StartTime);
        var template = await scope.ServiceProvider.GetRequiredService<ITicketTemplatesRepository>().GetFirst(TicketTemplateSpec.ByCompanyId(_companyId), default);
        Assert.Equal("Ждём вас снова", template.Footer);
    }
}
