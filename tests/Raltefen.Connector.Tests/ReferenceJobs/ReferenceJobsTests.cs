using System.Globalization;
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
using Raltefen.Connector.UseCases.Accounts.GetById;
using Raltefen.Connector.UseCases.Cashboxes.BindStatus;
using Raltefen.Connector.UseCases.Cashboxes.GetState;
using Raltefen.Connector.UseCases.Companies.GetLocalSettings;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Synchronization.Banks;
using Raltefen.Connector.UseCases.Synchronization.Units;
using Raltefen.Connector.UseCases.Stores.SyncStatus;
using Raltefen.Connector.UseCases.Units;
using Raltefen.Contracts.Companies;
using Raltefen.Contracts.Units;
using RemoteServiceHost = global::RemoteService.RemoteServiceHost;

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
    private readonly CompanyId _companyId = new(Guid.NewGuid());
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

        var services = new ServiceCollection()
            .AddSingleton<IConfiguration>(configuration)
            .AddLogging();
        services.AddUseCases(configurator);
        services.AddInfrastructure(configurator);
        services.AddAutoMapper(_ => { }, configurator.AutomapperProfiles);
        services.AddSingleton(Fake.Of<IEmployeeContext>(_log,
            ("get_IsAuthorized", _ => true),
            ("get_EmployeeId", _ => new EmployeeId(Guid.NewGuid())),
            ("get_CompanyId", _ => _companyId)));
        services.AddSingleton(Fake.Of<IPasswordEncryptor>(_log));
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
    // nothing through their validators or handlers, before any state is read.
    [Fact]
    public async Task Unknown_cashbox_store_and_account_ids_are_refused()
    {
        var cashboxId = new CashboxId(Guid.NewGuid());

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
}
