using System.Text;
using MediatR;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Infrastructure.DI;
using Raltefen.Connector.Tests.UseCases;
using Raltefen.Connector.UseCases;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Tests.ScaleJobs;

/// <summary>
/// The use cases and the infrastructure as the program joins them (AddUseCases +
/// AddInfrastructure) over a temporary SQLite database, with no employee signed in; each Send runs
/// in its own scope, as one HTTP request would.
/// </summary>
public sealed class JobHost : IAsyncDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("connector-jobs").FullName;
    private readonly List<string> _log = new();
    private readonly Action<IServiceCollection>? _extra;
    private ServiceProvider _services = null!;

    private JobHost(Action<IServiceCollection>? extra) => _extra = extra;

    /// <summary>
    /// Starts the services; extra adds what a caller's controllers need beyond the use cases.
    /// </summary>
    public static async Task<JobHost> Start(Action<IServiceCollection>? extra = null)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var host = new JobHost(extra);
        await host.Restart();
        return host;
    }

    /// <summary>
    /// Starts the services anew on the same database.
    /// </summary>
    public async Task Restart()
    {
        if (_services != null)
            await _services.DisposeAsync();
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["ConnectionStrings:" + DataAccessExtensions.ConnectionStringName] = $"Data Source={_folder}/connector.db"
            })
            .Build();
        var configurator = new CrossApplicationConfigurator();
        var services = new ServiceCollection()
            .AddSingleton<IConfiguration>(configuration)
            .AddLogging()
            .AddUseCases(configurator)
            .AddInfrastructure(configurator)
            .AddSingleton(Fake.Of<IEmployeeContext>(_log, ("get_IsAuthorized", _ => false)))
            .AddSingleton(Fake.Of<ITracingService>(_log))
            .AddSingleton(Fake.Of<IDomainEventsProvider>(_log, ("Pop", _ => null)))
            .AddSingleton(Fake.Of<IDomainEventsDispatcher>(_log));
        _extra?.Invoke(services);
        _services = services.BuildServiceProvider();
        await _services.ExecuteInfrastructureMigrationsAsync();
    }

    public AsyncServiceScope Scope() => _services.CreateAsyncScope();

    public async Task<T> Send<T>(IRequest<T> request)
    {
        await using var scope = _services.CreateAsyncScope();
        return await scope.ServiceProvider.GetRequiredService<IMediator>().Send(request);
    }

    public async ValueTask DisposeAsync()
    {
        await _services.DisposeAsync();
        SqliteConnection.ClearAllPools();
        Directory.Delete(_folder, true);
    }
}
