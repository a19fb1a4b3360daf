/*
 * Builds and runs the local ASP.NET Core host that serves the API and, when installed, the
 * frontend files. The constructor starts loading application settings in the background, moves an
 * older data folder if needed, registers services and options, and builds the app. Start then
 * enforces a single running instance, runs database migrations in parallel, sets up the middleware
 * pipeline and waits for shutdown. The single-instance mutex lives in a static field until Stop
 * closes it and asks the host to stop.
 */
using System.Diagnostics;
using System.Globalization;
using System.IO.Pipes;
using System.Reflection;
using System.Text;
using System.Threading.Channels;
using AutoMapper;
using Raltefen.Connector.Infrastructure;
using Raltefen.Connector.Infrastructure.DI;
using Raltefen.Connector.Tray.Configurations;
using Raltefen.Connector.Tray.Software;
using Raltefen.Connector.Tray.Middlewares;
using Raltefen.Connector.Tray.Services;
using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Connector.Tray.Services.Config;
using Raltefen.Connector.Tray.Services.Config.Base;
using Raltefen.Connector.UseCases;
using Raltefen.Connector.Infrastructure.Helpers;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.Extensions.Configuration.CommandLine;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.AspNetCore.Localization;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;
using Sentry;
using Serilog;
using CommandLineParser = Raltefen.Connector.Tray.Services.CommandLineParser;

namespace Raltefen.Connector.Tray;

internal class WebServer
{
    private readonly WebApplication _app;
    private readonly Serilog.Core.Logger _logger;
    private readonly Task _appSettingsPreloadTask;

    /// <summary>
    /// The static field keeps the named mutex referenced while the server runs, so later launches
    /// see it by name.
    /// </summary>
    private static Mutex? _singleInstanceMutex = null!;

    public WebServer(params string[] args)
    {
        // Settings start loading in parallel with host building and are awaited in Start before
        // the server starts listening.
        _appSettingsPreloadTask = Task.Run(() =>
        {
            _ = AppSettings.Instance;
        });

        // Runs before the data folder path is used below, so the database path points to the moved
        // folder.
        RenameWorkingDirectoryIfNeeded();

        // Makes legacy code-page encodings available to Encoding.GetEncoding, which .NET does not
        // include by default.
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

        // The same configurator is passed to the use-case, infrastructure and presentation
        // registrations and later supplies the AutoMapper profiles.
        CrossApplicationConfigurator crossApplicationConfigurator = new();

        WebApplicationBuilder builder = WebApplication.CreateBuilder();

        // The database file lies in the data folder unless the configuration names another one.
        builder.Configuration[$"ConnectionStrings:{DataAccessExtensions.ConnectionStringName}"] ??=
            $"Data Source={Path.Combine(ProductInfo.CommonAppDataDirectory, "connector.db")}";

        // https://github.com/aspnet/Announcements/issues/476?WT.mc_id=DT-MVP-5003978
        builder.Host.UseDefaultServiceProvider(options =>
        {
            // With scope and build-time validation off, scoped services can be resolved from the
            // root provider, and missing registrations surface only when they are resolved.
            options.ValidateScopes = false;
            options.ValidateOnBuild = false;
        });

        // Added after the default sources, so command-line values override them; CreateBuilder was
        // called without args.
        builder.Configuration.Sources.Add(new CommandLineConfigurationSource { Args = args });

        builder.WebHost.ConfigureKestrel((context, k) =>
        {
            // GetRequiredSection throws if the App section is absent; only localhost is bound, on
            // the configured port.
            ApplicationConfig app = context.Configuration.GetRequiredSection("App").Get<ApplicationConfig>()!;
            k.ListenLocalhost(app.Port);
            k.AddServerHeader = false;
        });

        // The logger must exist before LogSystemInformation, which writes through it.
        _logger = builder.AddLogging();

        this.LogSystemInformation();

        builder.Services.AddUseCases(crossApplicationConfigurator);
        builder.Services.AddRaltefenAuthentication();
        builder.Services.AddInfrastructure(crossApplicationConfigurator);
        builder.Services.AddPresentation(crossApplicationConfigurator);
        builder.Services.AddResponseCaching();
        builder.Services.AddRaltefenMvc();
        builder.Services.AddRaltefenSwagger();
        builder.Services.ConfigureOptions(builder.Configuration, options =>
        {
            options.Add<ApplicationConfig>("App")
                .Add<Infrastructure.Services.RemoteService.RemoteServiceOptions>("RemoteService");
        });

        // The mapper is registered with a scoped lifetime.
        builder.Services.AddAutoMapper(_ => { }, crossApplicationConfigurator.AutomapperProfiles, ServiceLifetime.Scoped);

        _app = builder.Build();

        _logger.Information("[Startup] WebServer constructor completed");
    }

    private void LogSystemInformation()
    {
        _logger.Information("Версия приложения: {Version}", ProductInfo.Version);
        _logger.Information("Текущая системная культура: {Culture}", CultureInfo.CurrentCulture);
        _logger.Information("ProcessId: {ProcessId}", Environment.ProcessId);
        _logger.Information("ProcessorCount: {ProcessorCount}; OS: {Bitness}",
            Environment.ProcessorCount,
            Environment.Is64BitOperatingSystem ? "x64" : "x86");
        _logger.Information("Аргументы: {Arguments}", Environment.GetCommandLineArgs());

        SentrySdk.Logger.LogInfo(log => log.SetAttribute("raltefen.lifecycle", "started"),
            "Application started");
    }

    public async Task Start()
    {
        try
        {
            // A second launch only asks the running instance to open the browser and leaves Start;
            // the finally block still disposes this app and logger.
            if (this.AnotherInstanceIsRunning())
            {
                _logger.Warning("Попытка запуска второго экземпляра приложения");
                CrossProcessCommunication.SendCommand("OpenRaltefenBrowser");
                return;
            }

            // Migrations run during pipeline setup and server start, so requests can arrive before
            // they finish; a migration failure surfaces when awaited below and ends in the Fatal
            // log.
            Task migrationTask = Task.Run(() => _app.Services.ExecuteInfrastructureMigrationsAsync());

            IRaltefenModulesManager modulesManager = _app.Services.GetRequiredService<IRaltefenModulesManager>();
            if (modulesManager.Frontend.IsInstalled)
            {
                StaticFileOptions staticFileOptions = new()
                {
                    FileProvider = new PhysicalFileProvider(modulesManager.Frontend.InstallDirectory!),
                    OnPrepareResponse = ctx =>
                    {
                        // Frontend files are sent with a 30-day (2592000 s) immutable cache
                        // header.
                        ctx.Context.Response.Headers["Cache-Control"] = "public, max-age=2592000, immutable";
                    }
                };

                _app.UseStaticFiles(staticFileOptions);
            }
            else
            {
                _app.UseStaticFiles();
            }
            // Order matters here: routing comes before CORS, authentication and authorization, and
            // controllers are mapped last.
            _app.UseMiddleware<ActivityTrackingMiddleware>();
            _app.UseMiddleware<CompactHttpLoggingMiddleware>();
            _app.UseRequestLocalization();
            _app.UseRouting();
            _app.UseResponseCaching();
            // Any origin, method and header is allowed, but credentials are not, since ASP.NET
            // Core rejects AllowAnyOrigin combined with credentials.
            _app.UseCors(x => x.AllowAnyOrigin().AllowAnyMethod().AllowAnyHeader().DisallowCredentials());
            _app.UseAuthentication();
            _app.UseAuthorization();
            _app.UseSentryTracing();
            _app.UseRaltefenSwaggerInDev();
            _app.MapControllers();

            // this registers a handler for GET requests specifically
            // path /{**slug} is a catch-all path for any other requests that are not registered
            if (modulesManager.Frontend.IsInstalled)
                _app.MapFallbackToFile("index.html", new StaticFileOptions
                {
                    FileProvider = new PhysicalFileProvider(modulesManager.Frontend.InstallDirectory!)
                });

            // Settings must be loaded before the server accepts requests.
            await _appSettingsPreloadTask;
            await _app.StartAsync();

            _logger.Information("[Start] API started");

            await migrationTask;

            _logger.Information("[Start] DB migrations finished");

            // Blocks until Stop or another shutdown signal stops the host.
            await _app.WaitForShutdownAsync();
        }
        catch (Exception ex)
        {
            // Startup and migration failures are logged and not rethrown to the caller.
            _logger.Fatal(ex, "Не удалось запустить веб-сервер");
        }
        finally
        {
            await _app.DisposeAsync().ConfigureAwait(false);
            await _logger.DisposeAsync();
        }
    }

    private bool AnotherInstanceIsRunning()
    {
        // When launched with --wait-process, first waits for that process to exit, so a replacing
        // instance can take the mutex it holds.
        // The command-line provider stores "--wait-process=<pid>" under the key without dashes.
        int waitProcessId = _app.Configuration.GetValue("wait-process", 0);
        // With --wait-process=1234 this blocks until process 1234 exits; if no such process
        // exists, GetProcessById throws and the catch logs it as finished.
        if (waitProcessId != 0)
        {
            try
            {
                Process existingProcess = Process.GetProcessById(waitProcessId);
                existingProcess.WaitForExit();
            }
            catch
            {
                _logger.Information("Процесс с идентификатором {ProcessId} завершён", waitProcessId);
            }
        }

        // createdNew is false when a mutex with the product name already exists in another
        // process, which means another instance is running.
        _singleInstanceMutex = new Mutex(initiallyOwned: true, name: ProductInfo.ProductName, out bool createdNew);

        return createdNew == false;
    }

    private static void RenameWorkingDirectoryIfNeeded()
    {
        string commonAppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly()!.Location);

        // The old folder is CommonApplicationData, then the company name from the entry assembly's
        // version info, then RaltefenConnector.
        string currentDirectory = Path.Combine(commonAppDataFolder, versionInfo.CompanyName, "RaltefenConnector");
        string nextDirectory = ProductInfo.CommonAppDataDirectory;

        // The folder is moved only when the old one exists and the new one does not, so existing
        // data in the new location is not replaced.
        if (!Directory.Exists(currentDirectory) || Directory.Exists(nextDirectory))
            return;

        Directory.Move(currentDirectory, nextDirectory);
    }

    public Task Stop()
    {
        // Closes the mutex handle so that a new instance can create it, then requests host
        // shutdown, which lets WaitForShutdownAsync in Start return.
        _singleInstanceMutex?.Dispose();
        return _app.StopAsync();
    }
}
