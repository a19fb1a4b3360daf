using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Infrastructure.Services.CustomerDisplays;

public static class CustomerDisplaysServiceCollectionExtensions
{
    /// <summary>
    /// One provider for the whole program, so the opened display is kept between requests.
    /// </summary>
    public static IServiceCollection AddCustomerDisplays(this IServiceCollection services)
    {
        services.AddSingleton<ICustomerDisplayDeviceProvider, CustomerDisplayDeviceProvider>();

        return services;
    }
}
