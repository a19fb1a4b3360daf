/*
 * Registers options classes bound from configuration sections. Each class is also registered as a
 * plain singleton, so consumers can inject TOptions directly instead of IOptions<TOptions>.
 * ConfigureOptions hands a configurator to a callback, which can register several sections in one
 * chain.
 */
using System;
using Raltefen.Connector.Utils;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Raltefen.Connector.Tray.Services.Config.Base;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddConfiguration<TOptions>(
        this IServiceCollection services,
        IConfiguration configuration,
        string sectionName)
        where TOptions : class
    {
        // Binding sits inside the Configure delegate, so the section is read when the options are
        // first resolved, not at registration.
        services.Configure<TOptions>(options =>
        {
            configuration.GetSection(sectionName).Bind(options);
        });
        // IOptions<T> caches its value, so this singleton reflects the configuration as it was at
        // first resolution and ignores later changes.
        services.AddSingleton(x => x.GetRequiredService<IOptions<TOptions>>().Value);

        return services;
    }

    public static IServiceCollection ConfigureOptions(
        this IServiceCollection services,
        IConfiguration configuration,
        Action<IOptionsConfigurator> configure)
    {
        var configurator = new OptionsConfiguratorImpl(services, configuration);
        // The callback runs right away, so every Add call is registered before ConfigureOptions
        // returns.
        configure(configurator);
        return services;
    }

    private class OptionsConfiguratorImpl : IOptionsConfigurator
    {
        private readonly IServiceCollection _services;
        private readonly IConfiguration _configuration;

        public OptionsConfiguratorImpl(IServiceCollection services, IConfiguration configuration)
        {
            _services = services;
            _configuration = configuration;
        }

        public IOptionsConfigurator Add<TOptions>(string sectionName, Action<TOptions>? configureOptions = null)
            where TOptions : class
        {
            _services.Configure<TOptions>(options =>
            {
                _configuration.GetSection(sectionName).Bind(options);
            });
            _services.AddSingleton(x => x.GetRequiredService<IOptions<TOptions>>().Value);
            if (configureOptions != null)
            {
                // PostConfigure runs after all Configure delegates, so configureOptions sees the
                // bound section values and can override them.
                _services.PostConfigure(configureOptions);
            }

            // Returning the same configurator lets Add calls be chained.
            return this;
        }
    }
}
