/*
 * Hosts the program's use cases and infrastructure for tests. InitializeAsync starts the back end
 * on a free loopback port and wires a temporary SQLite file to it, with a fixed signed-in cashier.
 * It runs the migrations, signs in on the back end and stores the company, store, cashbox,
 * employee, account, basis and buyer under the back end's ids. Send and Read each run in a fresh
 * scope, much as one request would. StopRemote, RestartRemote, Remote and RemoteList let tests
 * take the back end down, bring it back, call it as the cashier or inspect its lists.
 * InitializeAsync must run before any other member, because it sets every field that starts as
 * null!.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.DI;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Contracts.Auth;
using MediatR;
using Microsoft.AspNetCore.Builder;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using RemoteServiceHost = global::RemoteService.RemoteServiceHost;

namespace Raltefen.Connector.Tests.ShiftJobs;

/// <summary>
/// The use cases as the program joins them (AddUseCases + AddInfrastructure) over a temporary
/// SQLite file, against the back end stand-in on a free loopback port. The signed-in employee is
/// the stand-in's seed cashier, stored here with the stand-in's company, store, cashbox, account,
/// basis and buyer ids and with its token, as signing in leaves them.
/// </summary>
public sealed class Connector : IAsyncLifetime
{
    /// <summary>
    /// The back end seed's ids for these records; the local records are saved under the same ids so
    /// that synced and uploaded data refer to them.
    /// </summary>
    public static readonly CompanyId CompanyId = new(Guid.Parse("1a2b3c4d-0000-4000-8000-000000000001"));
    public static readonly CashboxId CashboxId = new(Guid.Parse("c0000000-0000-4000-8000-000000000001"));
    public static readonly AccountId AccountId = new(Guid.Parse("ac000000-0000-4000-8000-000000000001"));
    public static readonly AccountOperationBasisId BasisId = new(Guid.Parse("ab000000-0000-4000-8000-000000000001"));
    public static readonly BuyerId BuyerId = new(Guid.Parse("bb000000-0000-4000-8000-000000000001"));

    /// <summary>
    /// A folder with a fresh name per instance, so no two tests share a database file.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "connector-jobs-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Becomes the permission set of the cashier's role in InitializeAsync.
    /// </summary>
    private readonly PermissionCode[] _permissions;
    private WebApplication _remote = null!;
    private ServiceProvider _services = null!;
    private string _token = null!;
    /// <summary>
    /// Kept apart from _remote so that RestartRemote can bind the same address after the host is
    /// disposed.
    /// </summary>
    private string _remoteUrl = null!;

    public Connector(params PermissionCode[] permissions) => _permissions = permissions;

    /// <summary>
    /// The default set covers opening the register, viewing shifts, and depositing and withdrawing
    /// cash.
    /// </summary>
    public Connector() : this(PermissionCode.OpenCashRegister, PermissionCode.ViewShifts, PermissionCode.DepositCash, PermissionCode.WithdrawCash)
    {
    }

    /// <summary>
    /// A fixed, always-authorized employee context; its login and employee id are the seed
    /// cashier's, and SetContext throws because the context never changes.
    /// </summary>
    private sealed class SignedIn : IEmployeeContext
    {
        public bool IsAuthorized => true;
        public Phone Login => new("77010000001");
        public EmployeeId EmployeeId { get; } = new(Guid.Parse("e0000000-0000-4000-8000-000000000001"));
        public CompanyId CompanyId => Connector.CompanyId;
        public void SetContext(Employee employee) => throw new NotSupportedException();
    }

    /// <summary>
    /// Pop answers null and Dispatch does nothing, so a raised event goes nowhere.
    /// </summary>
    private sealed class NoDomainEvents : IDomainEventsProvider, IDomainEventsDispatcher
    {
        public Raltefen.Connector.Domain.Events.IDomainEvent Pop() => null!;
        public Task Dispatch<TEvent>(TEvent domainEvent, CancellationToken ct) where TEvent : class, Raltefen.Connector.Domain.Events.IDomainEvent => Task.CompletedTask;
    }

    public async Task InitializeAsync()
    {
        // The program answers in ru-RU unless a request asks for kk-KZ.
        System.Globalization.CultureInfo.CurrentCulture = System.Globalization.CultureInfo.CurrentUICulture = new("ru-RU");
        // Port 0 lets the system choose a free port; after StartAsync, Urls holds the address
        // actually bound.
        _remote = RemoteServiceHost.Build(["--urls", "http://127.0.0.1:0"]);
        await _remote.StartAsync();
        _remoteUrl = _remote.Urls.Single();

        // The database file lies in the per-instance folder; SQLite commands time out after 2
        // seconds.
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["ConnectionStrings:" + DataAccessExtensions.ConnectionStringName] = $"Data Source={Path.Combine(_folder, "connector.db")};Default Timeout=2",
            ["RemoteService:BaseAddress"] = _remote.Urls.Single(),
        }).Build();
        var services = new ServiceCollection().AddSingleton<IConfiguration>(configuration).AddLogging();
        services.AddUseCases(new CrossApplicationConfigurator());
        services.AddInfrastructure(new CrossApplicationConfigurator());
        services.AddSingleton<IEmployeeContext>(new SignedIn());
        // What the program's AddPresentation adds for the pipeline.
        services.AddScoped<ITracingService, Raltefen.Connector.Tray.Services.SentryTracingService>();
        services.AddSingleton<ILocalizationService, Raltefen.Connector.Tray.Services.LocalizationService>();
        // The same base address given to the QR service and to the remote client options.
        services.AddSingleton(new RemoteServiceOptions { BaseAddress = _remote.Urls.Single() });
        services.AddSingleton<IDocumentQrService, Raltefen.Connector.Tray.Services.DocumentQrService>();
        // No part registers these two yet; the events a handler raises are not dispatched here.
        services.TryAddScoped<IDomainEventsProvider, NoDomainEvents>();
        services.TryAddScoped<IDomainEventsDispatcher, NoDomainEvents>();
        _services = services.BuildServiceProvider();
        // The folder must exist before migrations open the SQLite file inside it.
        Directory.CreateDirectory(_folder);
        await _services.ExecuteInfrastructureMigrationsAsync();

        await using var scope = _services.CreateAsyncScope();
        var provider = scope.ServiceProvider;
        // Signs in against the back end so the program's remote calls carry a real token.
        var signIn = await Refit.RestService.For<IRaltefenAuthApi>(_remote.Urls.Single()).Authenticate(
            new UserAuthenticationRequest { Login = "77010000001", Password = "secret-1" }, default);
        _token = signIn.AccessToken;
        // RestartRemote saves its new token under this same user id.
        var user = new User(new UserId(Guid.Parse("5b0f6d0e-1c1a-4c59-9d37-1f6b2f3a0a01")), new Phone("77010000001"), "hash", "Айгуль Сатпаева");

        var company = new Company(CompanyId, new Xin("180140000001"), new LocalizableString("ТОО Арман"), LegalForm.LLP, null, false);
        // The licences as the stand-in hands them out: expired yesterday.
        License Expired(string name) => new(name, LicenseStatus.Expired, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(-1), null, []);
        var store = new Store(new StoreId(Guid.Parse("50000000-0000-4000-8000-000000000001")), company,
            new LocalizableString("Магазин на Абая"), new Address(new LocalizableString("Алматы, ул. Абая 1")), Expired("Магазин"),
            new InvariablePrice(new PriceId(1), company, new LocalizableString("Розничная")));
        var cashbox = new Cashbox(CashboxId, store, new LocalizableString("Касса 1"), Expired("Касса"));
        var employee = new Employee(new SignedIn().EmployeeId, user, company);
        employee.SetRole(new Role(new RoleId(Guid.NewGuid()), new LocalizableString("Кассир"), _permissions));
        employee.ResourceAccess.AddAccessTo(store);
        employee.ResourceAccess.AddAccessTo(cashbox);

        // Each record is saved after those it refers to: company, user, token, store, cashbox,
        // employee, then the account, basis and buyer.
        await provider.GetRequiredService<ICompaniesRepository>().Save(company, default);
        await provider.GetRequiredService<IUsersRepository>().Save(user, default);
        // The local copy of the token expires an hour from now.
        await provider.GetRequiredService<ISession>().SaveAsync(
            new RemoteAuthToken { UserId = user.Id, Value = signIn.AccessToken, ExpiredAt = DateTime.Now.AddHours(1) }, default);
        await provider.GetRequiredService<IStoresRepository>().Save(store, default);
        await provider.GetRequiredService<ICashboxesRepository>().Save(cashbox, default);
        await provider.GetRequiredService<IEmployeesRepository>().Save(employee, default);
        // The opening balance of 50000 is the figure the buyer tests count from.
        await provider.GetRequiredService<IAccountsRepository>().Save(new Account(AccountId, new LocalizableString("Касса наличных"),
            AccountType.Cash, company, new Money(50000), true, false), default);
        await provider.GetRequiredService<IAccountOperationBasesRepository>().Save(new AccountOperationBasis(BasisId,
            new LocalizableString("Размен"), AccountOperationType.Deposit, company), default);
        // The buyer starts at Money.Zero with code B-1.
        await provider.GetRequiredService<IBuyersRepository>().Save(new Buyer(BuyerId, "Ержан Омаров", new Phone("77020000002"),
            company, Money.Zero, DateTime.Now, new Xin("900101300001"), "B-1", ""), default);
    }

    /// <summary>
    /// What the back end stand-in keeps under the name.
    /// </summary>
    public System.Text.Json.Nodes.JsonArray RemoteList(string name) => _remote.Services.GetRequiredService<global::RemoteService.RemoteStore>().List(name);

    /// <summary>
    /// The back end goes down.
    /// </summary>
    public async Task StopRemote() => await _remote.DisposeAsync();

    /// <summary>
    /// The back end comes back on the same address, from its seed; the cashier signs in again.
    /// </summary>
    public async Task RestartRemote()
    {
        // Rebuilds on the address the first host got, so the configured base address still works.
        var url = _remoteUrl;
        _remote = RemoteServiceHost.Build(["--urls", url]);
        await _remote.StartAsync();
        _token = (await Refit.RestService.For<IRaltefenAuthApi>(url).Authenticate(
            new UserAuthenticationRequest { Login = "77010000001", Password = "secret-1" }, default)).AccessToken;
        // Replaces the stored token, so the program's own calls use the new sign-in.
        await Read(async x =>
        {
            await x.GetRequiredService<ISession>().SaveAsync(new RemoteAuthToken { UserId = new UserId(Guid.Parse("5b0f6d0e-1c1a-4c59-9d37-1f6b2f3a0a01")), Value = _token, ExpiredAt = DateTime.Now.AddHours(1) }, default);
            return 0;
        });
    }

    /// <summary>
    /// The back end stand-in as the signed-in employee sees it.
    /// </summary>
    public IRaltefenApi Remote() => Refit.RestService.For<IRaltefenApi>(new HttpClient
    {
        BaseAddress = new Uri(_remoteUrl),
        DefaultRequestHeaders = { Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", _token) },
    });

    /// <summary>
    /// Sends the request in a scope of its own, as one HTTP request of the program would.
    /// </summary>
    public async Task<TResponse> Send<TResponse>(IRequest<TResponse> request)
    {
        // A fresh scope per send, so scoped services are never shared between requests.
        await using var scope = _services.CreateAsyncScope();
        return await scope.ServiceProvider.GetRequiredService<IMediator>().Send(request);
    }

    public async Task<T> Read<T>(Func<IServiceProvider, Task<T>> read)
    {
        // Lets a test use scoped repositories and services outside the mediator; the scope ends
        // once read completes.
        await using var scope = _services.CreateAsyncScope();
        return await read(scope.ServiceProvider);
    }

    public async Task DisposeAsync()
    {
        // The services go first so they release the database, then the back end stops.
        await _services.DisposeAsync();
        await _remote.DisposeAsync();
        // Pooled SQLite connections would keep the file open; clearing them lets the recursive
        // delete succeed.
        SqliteConnection.ClearAllPools();
        Directory.Delete(_folder, true);
    }
}
