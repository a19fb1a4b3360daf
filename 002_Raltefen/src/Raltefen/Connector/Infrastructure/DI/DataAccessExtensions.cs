using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Services;
using Raltefen.Connector.Infrastructure.Services;
using Raltefen.Connector.Infrastructure.DataAccess;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.UseCases.Services;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Infrastructure.DI;

public static class DataAccessExtensions
{
    /// <summary>
    /// The SQLite connection string, e.g. "Data Source=/var/lib/connector/connector.db". The host
    /// sets it to a file in its data folder.
    /// </summary>
    public const string ConnectionStringName = "Connector";

    /// <summary>
    /// The context, the session, the unit of work and the repositories, all per scope.
    /// </summary>
    internal static IServiceCollection AddDataAccess(this IServiceCollection services)
    {
        services.AddDbContext<ConnectorDbContext>((provider, options) => options
            .UseSqlite(provider.GetRequiredService<IConfiguration>().GetConnectionString(ConnectionStringName))
            .UseLazyLoadingProxies());

        services.AddScoped<ISession, Session>();
        services.AddScoped<IUnitOfWorkService, UnitOfWorkService>();

        services.AddScoped<IDocumentNumberService, DocumentNumberService>();

        // Every class here that implements a domain repository interface serves it.
        var repositoryInterfaces = typeof(ISettingsRepository).Namespace;
        foreach (var type in typeof(ConfigurationMarker).Assembly.GetTypes().Where(t => t is { IsClass: true, IsAbstract: false }))
        foreach (var contract in type.GetInterfaces().Where(i => i.Namespace == repositoryInterfaces))
            services.AddScoped(contract, type);

        return services;
    }

    /// <summary>
    /// Creates the database file (and its folder) with the schema of the entity configurations when
    /// it does not exist yet; an existing database is left as it is.
    /// </summary>
    public static async Task ExecuteInfrastructureMigrationsAsync(this IServiceProvider serviceProvider)
    {
        await using var scope = serviceProvider.CreateAsyncScope();
        var context = scope.ServiceProvider.GetRequiredService<ConnectorDbContext>();

        var dataSource = new SqliteConnectionStringBuilder(context.Database.GetConnectionString()).DataSource;
        var directory = Path.GetDirectoryName(Path.GetFullPath(dataSource));
        if (!string.IsNullOrEmpty(directory))
            Directory.CreateDirectory(directory);

        await context.Database.EnsureCreatedAsync();
    }
}
