using Raltefen.Connector.UseCases.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Infrastructure.DI;

public static class InfrastructureExtensions
{
    /// <summary>
    /// Registers what 002 serves so far: the database access (context, session, unit of work,
    /// repositories, document numbers) and the keyed mutex, one for the whole program.
    /// </summary>
    public static IServiceCollection AddInfrastructure(this IServiceCollection services, ICrossApplicationConfigurator configurator)
    {
        services.AddDataAccess();
        services.AddSingleton<IMutexService, KeyedMutexService>();
        services.AddScoped<Raltefen.Connector.Domain.Services.Pricing.ReturnSellPostingService>();

        return services;
    }
}
