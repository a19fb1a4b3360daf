/*
 * Registers the terminal provider with dependency injection as one shared instance for the whole
 * container.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using ELDETEC.POS.Abstraction.Providers;

namespace ELDETEC.POS.Abstraction
{
    public static class DependencyInjection
    {
        public static IServiceCollection AddPosTerminals(this IServiceCollection services)
        {
            // TryAdd keeps any provider that was registered earlier.
            services.TryAddSingleton<IPosTerminalProvider, PosTerminalProvider>();
            return services;
        }
    }
}
