/*
 * Gives each test its own SQLite file under a unique temporary folder. It also builds a service
 * provider wired by AddDataAccess to that file through an in-memory connection string. Create runs
 * the migrations, so use Create rather than the constructor alone. DisposeAsync releases the
 * provider, then the connection pools, then deletes the folder.
 */
using Raltefen.Connector.Infrastructure.DI;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Tests.Infrastructure;

/// <summary>
/// A fresh SQLite file in a temporary folder, created through ExecuteInfrastructureMigrationsAsync.
/// </summary>
public sealed class Database : IAsyncDisposable
{
    /// <summary>
    /// The GUID in the folder name keeps tests that run side by side from sharing a database.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "connector-tests-" + Guid.NewGuid().ToString("N"));

    public Database()
    {
        File = Path.Combine(_folder, "data", "connector.db");
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string?>
            {
                ["ConnectionStrings:" + DataAccessExtensions.ConnectionStringName] = $"Data Source={File};Default Timeout=2"
            })
            .Build();

        Services = new ServiceCollection()
            .AddSingleton<IConfiguration>(configuration)
            .AddDataAccess()
            .BuildServiceProvider();
    }

    public string File { get; }

    public ServiceProvider Services { get; }

    public static async Task<Database> Create()
    {
        var database = new Database();
        await database.Services.ExecuteInfrastructureMigrationsAsync();
        return database;
    }

    public AsyncServiceScope Scope() => Services.CreateAsyncScope();

    public async ValueTask DisposeAsync()
    {
        await Services.DisposeAsync();
        // Pooled SQLite connections can keep the file open, so the pools are cleared before the
        // folder is deleted.
        SqliteConnection.ClearAllPools();
        Directory.Delete(_folder, true);
    }
}
