using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

/// <summary>
/// Расширение для HttpClientBuilder
/// </summary>
internal static class HttpClientBuilderExtensions
{
    /// <summary>
    /// Добавляет фильтр обработки http клиента к HttpClientBuilder
    /// </summary>
    public static IHttpClientBuilder RegisterHandler<THandler>(this IHttpClientBuilder builder)
        where THandler : DelegatingHandler
    {
        // TryAdd keeps a single transient registration per handler type even when several clients
        // register the same handler.
        builder.Services.TryAddTransient<THandler>();

        // Register the IHttpClientFactory that attaches the configured handlers, unless it is already registered.
        if (builder.Services.All(
                static d => d.ImplementationType != typeof(DefaultHttpClientFactory)))
        {
            builder.Services.AddTransient<IHttpClientFactory, DefaultHttpClientFactory>();
        }

        // Options are named by client, so each handler type is added only to this client's list,
        // in the order RegisterHandler is called.
        builder.Services.Configure<HttpClientOptions>(builder.Name, options => options.HttpMessageHandlerTypes.Add(typeof(THandler)));

        return builder;
    }
}
