/*
 * Tests the infrastructure layer's download and offline-upload paths against a real SQLite file
 * and an HTTP back end built by RemoteServiceHost. The constructor reserves a loopback port and
 * builds the service provider, and InitializeAsync runs the migrations. Each test then starts the
 * back end when it needs it, signs in and resolves services in fresh scopes. Tests that begin with
 * nothing listening go through IOffline, which reports the call as offline and leaves an event
 * that ISyncQueueService uploads later.
 */
using System.Net;
using System.Net.Sockets;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DI;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.Tests.UseCases;
using Raltefen.Connector.UseCases;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Microsoft.AspNetCore.Builder;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using RemoteServiceHost = global::RemoteService.RemoteServiceHost;

namespace Raltefen.Connector.Tests.Sync;

/// <summary>
/// AddInfrastructure over a temporary SQLite file, its RemoteService:BaseAddress a free loopback
/// port where the back end stand-in is started (or not yet).
/// </summary>
public sealed class SyncTests : IAsyncLifetime
{
    /// <summary>
    /// A unique folder per test instance keeps each test's database file apart; DisposeAsync
    /// deletes it.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "connector-sync-" + Guid.NewGuid().ToString("N"));
    private readonly int _port;
    private readonly ServiceProvider _services;
    /// <summary>
    /// Stays null until StartBackEnd runs, so a test can first work with nothing listening on the
    /// port; DisposeAsync disposes it only if it was started.
    /// </summary>
    private WebApplication? _server;

    public SyncTests()
    {
        // Binding port 0 lets the OS choose a free port; the listener is disposed at the end of
        // the block so the back end can bind that port later.
        using (var listener = new TcpListener(IPAddress.Loopback, 0))
        {
            listener.Start();
            _port = ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        // The base address points at the reserved port whether or not anything listens there yet.
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["ConnectionStrings:" + DataAccessExtensions.ConnectionStringName] = $"Data Source={Path.Combine(_folder, "connector.db")}",
            ["RemoteService:BaseAddress"] = $"http://127.0.0.1:{_port}",
        }).Build();
        var log = new List<string>();
        // Every Fake call without an answer throws, so any call to the password encryptor fails
        // the test; each read of EmployeeId gives a new random id.
        _services = new ServiceCollection()
            .AddLogging()
            .AddSingleton<IConfiguration>(configuration)
            .AddSingleton(Fake.Of<IEmployeeContext>(log, ("get_EmployeeId", _ => new EmployeeId(Guid.NewGuid()))))
            .AddSingleton(Fake.Of<IPasswordEncryptor>(log))
            .AddInfrastructure(new CrossApplicationConfigurator())
            .BuildServiceProvider();
    }

    /// <summary>
    /// Creates the SQLite schema before any test body runs.
    /// </summary>
    public Task InitializeAsync() => _services.ExecuteInfrastructureMigrationsAsync();

    private async Task StartBackEnd()
    {
        // Listens on the same address that RemoteService:BaseAddress names, so the connector's
        // remote calls reach it once it has started.
        _server = RemoteServiceHost.Build(["--urls", $"http://127.0.0.1:{_port}"]);
        await _server.StartAsync();
    }

    /// <summary>
    /// Signs in as the seeded user; the remote token it keeps signs the calls that follow.
    /// </summary>
    private async Task<UserId> SignIn()
    {
        await using var scope = _services.CreateAsyncScope();
        // IOffline runs the call and reports whether it went offline; sign-in needs the back end,
        // so IsOffline must be false here.
        var signIn = await scope.ServiceProvider.GetRequiredService<IOffline<IAuthenticationService>>()
            .Execute(x => x.Authenticate(new Phone("77010000001"), "secret-1", default), default);
        Assert.False(signIn.Value.IsOffline);
        return signIn.Value.Data.UserId;
    }

    /// <summary>
    /// Each step gets its own scope, so scoped services are created fresh and disposed when the
    /// step ends.
    /// </summary>
    private async Task<T> InScope<T>(Func<IServiceProvider, Task<T>> action)
    {
        await using var scope = _services.CreateAsyncScope();
        return await action(scope.ServiceProvider);
    }

    [Fact]
    public async Task A_download_fills_the_local_tables()
    {
        await StartBackEnd();
        var userId = await SignIn();

        // Companies are downloaded first, because the warehouses step reads the user's available
        // companies from the local repository and Single expects exactly one.
        var companies = await InScope(async x => await x.GetRequiredService<ICompaniesDownloader>().SyncAllAvailable(userId, default));
        var warehouses = await InScope(async x => await x.GetRequiredService<IWarehousesDownloader>().SyncAvailableWarehouses(
            (await x.GetRequiredService<IUsersRepository>().GetById(userId, default)).GetAvailableCompanies().Single(), default));
        var units = await InScope(async x => await x.GetRequiredService<IReferencesDownloader>().SyncUnits(default));
        var banks = await InScope(async x => await x.GetRequiredService<IReferencesDownloader>().SyncBanks(default));

        Assert.True(companies.IsSuccess && warehouses.IsSuccess && units.IsSuccess && banks.IsSuccess);
        // The download must have stored exactly one warehouse under this company id.
        Assert.Equal("Склад на Абая", (await InScope(x => x.GetRequiredService<IWarehousesRepository>().GetByCompany(new CompanyId(Guid.Parse("1a2b3c4d-0000-4000-8000-000000000001")), default))).Single().Name.Ru);
        // Order sorts the unit names so the comparison does not hang on download or repository
        // order.
        Assert.Equal(["кг", "шт"], (await InScope(x => x.GetRequiredService<IUnitsRepository>().GetAll(default))).Select(x => x.Name.Ru).Order());
        Assert.Equal(2, (await InScope(x => x.GetRequiredService<IBanksRepository>().GetAll(default))).Length);
    }

    [Fact]
    public async Task An_operation_made_while_the_back_end_is_unreachable_is_queued_and_sent_when_it_comes_back()
    {
        var company = new Company(new CompanyId(Guid.NewGuid()), new Xin("123456789012"), new LocalizableString("ТОО Тест"), LegalForm.LLP, null, false);
        var buyer = new Buyer("Покупатель", new Xin("870101300123"), new Phone("77011112233"), company, "B-1", "");

        // Made with nothing listening: the result is marked offline yet still carries the buyer's
        // id, and one event waits in the queue.
        var made = await InScope(x => x.GetRequiredService<IOffline<IBuyerOperationsService>>().Execute(s => s.CreateBuyer(buyer, default), default));
        // An upload with the back end still down returns a state of 1 total and 0 sent with an
        // Error set, rather than throwing.
        var nothingSent = await InScope(x => x.GetRequiredService<ISyncQueueService>().UploadAsync(default));

        Assert.True(made.Value.IsOffline);
        Assert.Equal(buyer.Id, made.Value.Data);
        Assert.Equal((1, 0), (nothingSent.TotalEvents, nothingSent.SentEvents));
        Assert.NotNull(nothingSent.Error);

        await StartBackEnd();
        // The upload runs only after sign-in.
        await SignIn();
        var sent = await InScope(x => x.GetRequiredService<ISyncQueueService>().UploadAsync(default));

        // OfflineEventsUploadState is compared by value (1 total, 1 sent), and afterwards no event
        // is pending.
        Assert.Equal(new OfflineEventsUploadState(1, 1), sent);
        Assert.False(await InScope(x => x.GetRequiredService<ISyncQueueService>().HasPendingEventsAsync(default)));
        // ISafeApi reads the buyer straight from the back end under the local id, which shows the
        // upload kept that id.
        var remote = await InScope(x => x.GetRequiredService<ISafeApi<IRaltefenApi>>().Execute(api => api.GetBuyerById(buyer.Id.Value, default)));
        Assert.Equal("Покупатель", remote.Value.Name);
    }

    // A buyer made offline whom the back end already holds (same XIN) is not made twice there: the
    // upload's ReplaceEntityId instruction is kept, and the buyers' download then fills in the
    // local buyer, under its local id, instead of adding the back end's copy beside it.
    [Fact]
    public async Task A_buyer_whose_id_the_back_end_replaced_on_upload_stays_one_buyer_after_the_download()
    {
        // This company id is the one the back end holds for the seeded user, so the buyers'
        // download below fetches its buyers.
        var company = new Company(new CompanyId(Guid.Parse("1a2b3c4d-0000-4000-8000-000000000001")), new Xin("180140000001"), new LocalizableString("ТОО Арман"), LegalForm.LLP, null, false);
        var buyer = new Buyer("Ержан", new Xin("900101300001"), new Phone("77020000002"), company, "", "");
        // Company and buyer are saved locally, then CreateBuyer is queued while nothing listens,
        // so the upload is the only way it reaches the back end.
        await InScope(async x =>
        {
            await x.GetRequiredService<ICompaniesRepository>().Save(company, default);
            await x.GetRequiredService<IBuyersRepository>().Save(buyer, default);
            return await x.GetRequiredService<IOffline<IBuyerOperationsService>>().Execute(s => s.CreateBuyer(buyer, default), default);
        });

        await StartBackEnd();
        await SignIn();
        var sent = await InScope(x => x.GetRequiredService<ISyncQueueService>().UploadAsync(default));
        // The company is reloaded from the repository in this scope instead of reusing the object
        // built above.
        var synced = await InScope(async x => await x.GetRequiredService<IBuyersDownloader>().SyncAvailableBuyers(
            await x.GetRequiredService<ICompaniesRepository>().GetById(company.Id, default), default));

        Assert.Equal(new OfflineEventsUploadState(1, 1), sent);
        Assert.True(synced.IsSuccess);
        var local = await InScope(async x => await x.GetRequiredService<IBuyersRepository>().GetBy(new NSpecifications.Spec<Buyer>(_ => true), default));
        // The local id's record must now carry the back end's name and code, written over the
        // local values by the download.
        Assert.Equal(2, local.Length);
        Assert.Equal(("Ержан Омаров", "B-1"), local.Where(x => x.Id == buyer.Id).Select(x => (x.Name, x.Code)).Single());
    }

    /// <summary>
    /// The server is disposed first, then the provider; ClearAllPools closes pooled SQLite
    /// connections so none holds the file open when the folder is deleted.
    /// </summary>
    public async Task DisposeAsync()
    {
        if (_server is not null)
            await _server.DisposeAsync();
        await _services.DisposeAsync();
        SqliteConnection.ClearAllPools();
        if (Directory.Exists(_folder))
            Directory.Delete(_folder, true);
    }
}
