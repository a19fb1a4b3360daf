using System.Globalization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Infrastructure.DI;
using Raltefen.Connector.Tests.UseCases;
using Raltefen.Connector.Tray.PosTerminals;
using Raltefen.Connector.UseCases;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Tests.PosTerminals;

/// <summary>
/// The POS terminal controller as the program joins it (AddUseCases + AddInfrastructure, its
/// AutoMapper profile and localization) over a temporary SQLite file, with nobody signed in (the
/// terminal endpoints are anonymous). Each call runs in its own scope and in ru-RU, as one HTTP
/// request of the program would; Restart starts the services anew on the same database.
/// </summary>
internal sealed class TerminalJobs : IAsyncDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("connector-pos").FullName;
    private readonly List<string> _log = new();
    private ServiceProvider _services = null!;

    public static async Task<TerminalJobs> Start()
    {
        var jobs = new TerminalJobs();
        await jobs.Restart();
        return jobs;
    }

    public async Task Restart()
    {
        if (_services != null)
            await _services.DisposeAsync();
        var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["ConnectionStrings:" + DataAccessExtensions.ConnectionStringName] = $"Data Source={_folder}/connector.db"
        }).Build();
        _services = new ServiceCollection()
            .AddSingleton<IConfiguration>(configuration)
            .AddLogging()
            .AddUseCases(new CrossApplicationConfigurator())
            .AddInfrastructure(new CrossApplicationConfigurator())
            .AddAutoMapper(x => x.AddProfile<PosTerminalMapping>())
            .AddSingleton<ILocalizationService, Raltefen.Connector.Tray.Services.LocalizationService>()
            .AddSingleton(Fake.Of<IEmployeeContext>(_log, ("get_IsAuthorized", _ => false)))
            .AddSingleton(Fake.Of<ITracingService>(_log))
            .AddSingleton(Fake.Of<IDomainEventsProvider>(_log, ("Pop", _ => null)))
            .AddSingleton(Fake.Of<IDomainEventsDispatcher>(_log))
            .BuildServiceProvider();
        await _services.ExecuteInfrastructureMigrationsAsync();
    }

    /// <summary>
    /// Runs one controller action and gives its JSON value, or the error text of a 400.
    /// </summary>
    public async Task<(object? Value, string? Error)> Run(Func<PosTerminalController, CancellationToken, Task<IActionResult>> action)
    {
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
        await using var scope = _services.CreateAsyncScope();
        var controller = new PosTerminalController(scope.ServiceProvider.GetRequiredService<MediatR.IMediator>(),
            scope.ServiceProvider.GetRequiredService<AutoMapper.IMapper>());
        return await action(controller, CancellationToken.None) switch
        {
            JsonResult json => (json.Value, null),
            BadRequestObjectResult bad => (null, ((Raltefen.Contracts.Base.ApiError)bad.Value!).Text),
            var other => (other, null)
        };
    }

    public async ValueTask DisposeAsync()
    {
        await _services.DisposeAsync();
        SqliteConnection.ClearAllPools();
        Directory.Delete(_folder, true);
    }
}
