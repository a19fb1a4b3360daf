/*
 * Fills the dependency injection container for the connector's infrastructure. AddInfrastructure
 * is the one public entry point: it calls the private helpers for remote clients, offline support
 * and downloaders, with direct registrations in between. Most services are scoped, so each scope
 * gets its own instances, while KeyedMutexService and ImageResizer are singletons shared by all
 * scopes. Every HTTP client here takes its base address from configuration through SetBaseAddress.
 * AddOperations registers each operation service twice, under OfflineMode keys.
 */
using Raltefen.Connector.Infrastructure.Services;
using Raltefen.Connector.Infrastructure.Services.CustomerDisplays;
using Raltefen.Connector.Infrastructure.Services.Devices;
using Raltefen.Connector.Infrastructure.Services.Downloaders;
using Raltefen.Connector.Infrastructure.Services.OfflineSupport;
using Raltefen.Connector.Infrastructure.Services.OfflineSync;
using Raltefen.Connector.Infrastructure.Services.Printing;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.Downloaders;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Services.Printing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Refit;

namespace Raltefen.Connector.Infrastructure.DI;

public static class InfrastructureExtensions
{
    /// <summary>
    /// Registers what 002 serves: the database access (context, session, unit of work,
    /// repositories, document numbers), the keyed mutex, one for the whole program, the back end's
    /// clients and the device hosts.
    /// </summary>
    public static IServiceCollection AddInfrastructure(this IServiceCollection services, ICrossApplicationConfigurator configurator)
    {
        services.AddDataAccess();
        services.AddSingleton<IMutexService, KeyedMutexService>();
        // Registered as its concrete type with no interface, so consumers must ask for
        // ReturnSellPostingService itself.
        services.AddScoped<Raltefen.Connector.Domain.Services.Pricing.ReturnSellPostingService>();

        services.AddRemoteService();
        services.AddOfflineSupport();
        services.AddDownloaders();
        // Scoped, so the provider and dispatcher resolved in one scope belong to that scope alone.
        services.AddScoped<IDomainEventsProvider, DomainEventsProvider>();
        services.AddScoped<IDomainEventsDispatcher, DomainEventsDispatcher>();
        services.AddScoped<IAuditService, AuditService>();
        services.AddScoped<IRefreshTokensCleanupService, RefreshTokensCleanupService>();
        services.AddScoped<IInstanceIdGenerator, InstanceIdGenerator>();
        services.AddDevices();
        services.AddCustomerDisplays();
        services.AddScoped<IPrintDocumentService, PrintDocumentService>();
        // A singleton lives as long as the root provider, so ImageResizer must not take scoped
        // services as constructor dependencies.
        services.AddSingleton<Raltefen.Connector.UseCases.Services.Images.IImageResizer, Raltefen.Connector.Infrastructure.Services.Images.ImageResizer>();

        return services;
    }

    /// <summary>
    /// The Refit clients (generated at build; Refit 16 builds no client by reflection without
    /// Refit.Reflection) at RemoteService:BaseAddress. The auth API goes out without the stored
    /// token (sign-in produces it); the others send it through RemoteAuthTokenHandler.
    /// </summary>
    private static IServiceCollection AddRemoteService(this IServiceCollection services)
    {
        // IHttpClientFactory resolves each handler added with AddHttpMessageHandler from the
        // container when it builds a pipeline, so the handler must be registered. Transient gives
        // every pipeline a fresh instance.
        services.AddTransient<RemoteAuthTokenHandler>();

        // No handler is added here, so auth requests carry no stored token.
        services.AddRefitGeneratedClient<IRaltefenAuthApi>().ConfigureHttpClient(SetBaseAddress);
        services.AddRefitGeneratedClient<IRaltefenApi>().ConfigureHttpClient(SetBaseAddress)
            .AddHttpMessageHandler<RemoteAuthTokenHandler>();
        services.AddRefitGeneratedClient<IRaltefenOfflineEventsApi>().ConfigureHttpClient(SetBaseAddress)
            .AddHttpMessageHandler<RemoteAuthTokenHandler>();

        // Open generic: each closed ISafeApi<T> resolves a new SafeApi<T>.
        services.AddTransient(typeof(ISafeApi<>), typeof(SafeApi<>));
        services.AddScoped<IModulesUpdatesSource, ModulesUpdatesSource>();

        return services;
    }

    /// <summary>
    /// The offline queue and each operation service twice: IOffline&lt;TService&gt; runs the online
    /// implementation and falls back to the offline one, which queues the operation.
    /// </summary>
    private static IServiceCollection AddOfflineSupport(this IServiceCollection services)
    {
        // One scoped instance is exposed under three types. The two lambdas below forward to it.
        // Registering the interfaces with their own implementation types would create separate
        // objects, and state set through one would not be seen through the other.
        services.AddScoped<OfflineExecutionContext>();
        services.AddScoped<IOfflineExecutionContext>(x => x.GetRequiredService<OfflineExecutionContext>());
        services.AddScoped<IOfflineExecutionContextAccessor>(x => x.GetRequiredService<OfflineExecutionContext>());
        services.AddScoped<IOfflineQueueRepository, OfflineQueueRepository>();
        services.AddScoped<ISyncQueueService, SyncQueueService>();
        // Open generic: each IOffline<TService> resolves Offline<TService> within the current
        // scope.
        services.AddScoped(typeof(IOffline<>), typeof(Offline<>));
        services.AddScoped<EntityIdMapper>();

        // For example, IAuthenticationService keyed OfflineMode.Online resolves
        // OnlineAuthenticationService, and keyed OfflineMode.Offline resolves
        // OfflineAuthenticationService.
        services.AddOperations<IAuthenticationService, OnlineAuthenticationService, OfflineAuthenticationService>();
        services.AddOperations<IBuyerOperationsService, OnlineBuyerOperationsService, OfflineBuyerOperationsService>();
        services.AddOperations<IMoneyOperationsService, OnlineMoneyOperationsService, OfflineMoneyOperationsService>();
        services.AddOperations<INomenclatureOperationsService, OnlineNomenclatureOperationsService, OfflineNomenclatureOperationsService>();
        services.AddOperations<ISellOperationsService, OnlineSellOperationsService, OfflineSellOperationsService>();
        services.AddOperations<ICashboxOperationsService, OnlineCashboxOperationsService, OfflineCashboxOperationsService>();

        return services;
    }

    /// <summary>
    /// The jobs that copy the back end's data into the local tables.
    /// </summary>
    private static IServiceCollection AddDownloaders(this IServiceCollection services)
    {
        services.AddScoped<IReferencesDownloader, ReferencesDownloader>();
        services.AddScoped<ICompaniesDownloader, CompaniesDownloader>();
        services.AddScoped<IWarehousesDownloader, WarehousesDownloader>();
        services.AddScoped<PagedFetcher>();
        // These three are qualified with the OfflineSync.Downloaders namespace, which the usings
        // above do not import.
        services.AddScoped<IShiftsDownloader, Raltefen.Connector.Infrastructure.Services.OfflineSync.Downloaders.ShiftsDownloader>();
        services.AddScoped<ISellDocumentsDownloader, Raltefen.Connector.Infrastructure.Services.OfflineSync.Downloaders.SellDocumentsDownloader>();
        services.AddScoped<IReturnSellDocumentsDownloader, Raltefen.Connector.Infrastructure.Services.OfflineSync.Downloaders.ReturnSellDocumentsDownloader>();
        services.AddScoped<IStoresDownloader, StoresDownloader>();
        services.AddScoped<ICashboxesDownloader, CashboxesDownloader>();
        services.AddScoped<IEmployeeDownloader, EmployeeDownloader>();
        services.AddScoped<IAccountsDownloader, AccountsDownloader>();
        services.AddScoped<IBuyersDownloader, BuyersDownloader>();
        services.AddScoped<ISellRestrictionsDownloader, SellRestrictionsDownloader>();
        services.AddScoped<ITicketTemplatesDownloader, TicketTemplatesDownloader>();
        services.AddScoped<INomenclatureDownloader, NomenclatureDownloader>();
        // Typed HttpClient with the configured base address but without RemoteAuthTokenHandler, so
        // photo requests send no stored token.
        services.AddHttpClient<INomenclaturePhotoDownloader, NomenclaturePhotoDownloader>().ConfigureHttpClient(SetBaseAddress);

        return services;
    }

    /// <summary>
    /// Adds only keyed registrations, so these calls create no unkeyed TService. Callers must
    /// resolve by an OfflineMode key.
    /// </summary>
    private static void AddOperations<TService, TOnline, TOffline>(this IServiceCollection services)
        where TService : class where TOnline : class, TService where TOffline : class, TService
    {
        services.AddKeyedScoped<TService, TOnline>(OfflineMode.Online);
        services.AddKeyedScoped<TService, TOffline>(OfflineMode.Offline);
    }

    /// <summary>
    /// Reads the configuration each time a client is configured. nameof keeps the key as
    /// "RemoteService:BaseAddress" in step with the options property. A missing key passes null to
    /// the Uri constructor, which throws ArgumentNullException. A relative value throws
    /// UriFormatException.
    /// </summary>
    private static void SetBaseAddress(IServiceProvider provider, HttpClient client) =>
        client.BaseAddress = new Uri(provider.GetRequiredService<IConfiguration>()[$"RemoteService:{nameof(RemoteServiceOptions.BaseAddress)}"]!);
}
