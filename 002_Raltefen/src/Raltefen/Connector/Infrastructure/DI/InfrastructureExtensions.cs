using Raltefen.Connector.UseCases.Services;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Infrastructure.Services.CustomerDisplays;
using Raltefen.Connector.Infrastructure.Services.Devices;

namespace Raltefen.Connector.Infrastructure.DI;

public static class InfrastructureExtensions
{
    /// <summary>
    /// Registers what 002 serves so far: the database access (context, session, unit of work,
    /// repositories, document numbers), the keyed mutex, one for the whole program, and the device
    /// hosts and the customer display provider.
    /// </summary>
    public static IServiceCollection AddInfrastructure(this IServiceCollection services, ICrossApplicationConfigurator configurator)
    {
        services.AddDataAccess();
        services.AddSingleton<IMutexService, KeyedMutexService>();
        services.AddDevices();
        services.AddCustomerDisplays();

        return services;
    }
}
