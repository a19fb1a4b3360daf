using AutoMapper;
using Raltefen.Connector.Infrastructure.Services;
using Raltefen.Connector.Tray.HostedServices;
#if WINDOWS
using Raltefen.Connector.Tray.Forms;
#endif
using Raltefen.Connector.Tray.Mappings;
using Raltefen.Connector.Tray.Services;
using Raltefen.Connector.Tray.Services.Modules;
using Microsoft.AspNetCore.Identity;
using Raltefen.Connector.Tray.Services.Updater;
using Raltefen.Connector.UseCases.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Raltefen.Connector.UseCases.Services.BackgroundJobs;
using Raltefen.Connector.Tray.Services.Base;
using Microsoft.AspNetCore.StaticFiles;
using Raltefen.Connector.Tray.Services.Config;
using Microsoft.Extensions.Configuration;

namespace Raltefen.Connector.Tray;

public static class DependencyInjection
{
    /// <summary>
    /// Registers the tray host's services and queues the AutoMapper profiles on the configurator,
    /// which is also returned for chaining.
    /// </summary>
    public static IServiceCollection AddPresentation(this IServiceCollection services, ICrossApplicationConfigurator configurator)
    {
        // Setting services
        services.AddHttpContextAccessor();
        services.AddScoped<IIdempotencyKeyProvider, HttpContextIdempotencyKeyProvider>();
        services.AddScoped<HttpAuthContext>();
        // Both contexts resolve to the same scoped HttpAuthContext, so within one request the
        // employee and user views share one instance.
        services.AddScoped<IEmployeeContext>(x => x.GetRequiredService<HttpAuthContext>());
        services.AddScoped<IUserContext>(x => x.GetRequiredService<HttpAuthContext>());
        services.AddScoped<IStoreContext, StoreContext>();
        services.AddScoped<ICashboxContext, CashboxContext>();
        services.AddScoped<ILocalAuthenticationService, LocalAuthenticationService>();
        services.AddScoped<ITracingService, SentryTracingService>();
       
#if WINDOWS
        services.AddHostedService<WinFormApplicationHostedService>();
#endif
        services.AddHostedService<RefreshTokensCleanerHostedService>();
        services.AddScoped<RefreshTokensCleanerHostedService.Executor>();
        services.AddHostedService<GoToOnlineHostedService>();
        services.AddHostedService<ModulesAutoupdaterHostedService>();
        // The queue the processor reads, unless another part has registered one.
        services.TryAddSingleton<IBackgroundJobsQueue, BackgroundJobsQueue>();
        services.AddHostedService<BackgroundJobsProcessor>();
#if WINDOWS
        services.AddHostedService<ForcedUpdateHostedService>();
#endif

        // Open generic registration, so any IPasswordHasher<TUser> resolves to the ASP.NET Core
        // PasswordHasher for that type.
        services.AddSingleton(typeof(IPasswordHasher<>), typeof(PasswordHasher<>));
        services.AddSingleton<IPasswordEncryptor, AspNetPasswordEncryptor>();
        services.AddSingleton<ILocalizationService, LocalizationService>();
        services.AddSingleton<IDocumentQrService, DocumentQrService>();
        services.AddSingleton<Services.PrintDocumentsView.PrintViewBuilder>();

        services.AddSingleton<IRaltefenModulesManager, RaltefenModulesManager>();
        services.AddSingleton<BrowserModule>();
        services.AddSingleton<FrontendModule>();
        services.AddSingleton<TrayModule>();

        services.AddSingleton<UpdatesManager>();
#if WINDOWS
        services.AddSingleton<UpdateForm>();
#endif
        
        // TrayContext is a singleton and is also exposed as IUserNotificator, so notifications and
        // the tray menu use the same NotifyIcon.
#if WINDOWS
        services.AddSingleton<TrayContext>();
        services.AddSingleton<IUserNotificator>(x => x.GetRequiredService<TrayContext>());
        services.AddSingleton<IUserIdleTimeProvider, UserIdleTimeProvider>();
#endif
        services.AddSingleton<ILastActivityTracker, LastActivityTracker>();
#if WINDOWS
        // Transient, so each forced-update prompt gets a new form instance.
        services.AddTransient<ForcedUpdatePromptForm>();
#endif
        
        services.AddSingleton<ApplicationStartupConfig>(x =>
        {
            // Reads the "mode" configuration key, for example from the command line; when it is
            // absent, StartupMode.Default means the saved setting decides at startup.
            var mode = x.GetRequiredService<IConfiguration>().GetValue<StartupMode>("mode", StartupMode.Default);
            return new ApplicationStartupConfig { Mode = mode };
        });
      
        services.AddScoped<NomenclatureSellPriceResolver>();
        configurator.AddAutomapperProfile<AccountMappingProfile>();
        configurator.AddAutomapperProfile<BuyerMappingProfile>();
        configurator.AddAutomapperProfile<CashboxMappingProfile>();
        configurator.AddAutomapperProfile<CategoriesMappingProfile>();
        configurator.AddAutomapperProfile<CompanyMappingProfile>();
        configurator.AddAutomapperProfile<EmployeeMappingProfile>();
        configurator.AddAutomapperProfile<NomenclatureMappingProfile>();
        configurator.AddAutomapperProfile<PagingViewMappingProfile>();
        configurator.AddAutomapperProfile<PaymentMethodMapping>();
        configurator.AddAutomapperProfile<PriceMappingProfile>();
        configurator.AddAutomapperProfile<ReferencesMappingProfile>();
        configurator.AddAutomapperProfile<ReturnSellDocumentMappingProfile>();
        configurator.AddAutomapperProfile<SellDocumentMappingProfile>();
        configurator.AddAutomapperProfile<ShiftMappingProfile>();
        configurator.AddAutomapperProfile<StoreMappingProfile>();
        configurator.AddAutomapperProfile<WarehouseMappingProfile>();
        configurator.AddAutomapperProfile<Printers.PrintersMapping>();
        configurator.AddAutomapperProfile<PosTerminals.PosTerminalMapping>();
        configurator.AddAutomapperProfile<LabelPrinters.LabelPrintersMapping>();
        configurator.AddAutomapperProfile<ScaleMappingProfile>();
        configurator.AddAutomapperProfile<Raltefen.Connector.Tray.CustomerDisplays.CustomerDisplayMapping>();
        configurator.AddAutomapperProfile<NomenclatureDiscountMappingProfile>();

        return services;
    }
}
