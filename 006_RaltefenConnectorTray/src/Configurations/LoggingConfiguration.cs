using Raltefen.Connector.Infrastructure.Helpers;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Serilog;
using Serilog.Events;

namespace Raltefen.Connector.Tray.Configurations;

internal static class LoggingConfiguration
{
    /// <summary>
    /// Logs to the console and to a daily file in the data folder, makes the logger the host's
    /// logger and the static Log.Logger, and starts Sentry (section "Sentry"; an empty Dsn sends
    /// nothing).
    /// </summary>
    public static Serilog.Core.Logger AddLogging(this WebApplicationBuilder builder)
    {
        Serilog.Core.Logger logger = new LoggerConfiguration()
            .MinimumLevel.Information()
            .MinimumLevel.Override("Microsoft", LogEventLevel.Warning)
            .MinimumLevel.Override("Microsoft.Hosting.Lifetime", LogEventLevel.Information)
            .Enrich.FromLogContext()
            .WriteTo.Console()
            .WriteTo.File(
                Path.Combine(ProductInfo.LogsDirectory, "connector-.log"),
                rollingInterval: RollingInterval.Day,
                retainedFileCountLimit: 30,
                shared: true)
            .CreateLogger();

        Log.Logger = logger;
        builder.Host.UseSerilog(logger);

        builder.WebHost.UseSentry(options =>
        {
            options.Dsn = builder.Configuration["Sentry:Dsn"] ?? string.Empty;
            options.Release = ProductInfo.Version.ToString(3);
        });

        return logger;
    }
}
