/*
 * Builds named HttpClient instances. The base handler for a name comes from
 * IHttpMessageHandlerFactory and is wrapped by the DelegatingHandler types listed for that name in
 * HttpClientOptions. The finished client is then passed through the HttpClientActions registered
 * for the same name.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Http;
using Microsoft.Extensions.Options;

/// <summary>
/// Фабрика для обёртки IHttpClientFactory
/// </summary>
internal class DefaultHttpClientFactory : IHttpClientFactory
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IHttpMessageHandlerFactory _handlerFactory;
    private readonly IOptionsMonitor<HttpClientFactoryOptions> _httpOptionsMonitor;
    private readonly IOptionsMonitor<HttpClientOptions> _options;

    public DefaultHttpClientFactory(IServiceProvider serviceProvider, IHttpMessageHandlerFactory handlerFactory, IOptionsMonitor<HttpClientFactoryOptions> httpOptionsMonitor, IOptionsMonitor<HttpClientOptions> options)
    {
        _serviceProvider = serviceProvider;
        _handlerFactory = handlerFactory;
        _httpOptionsMonitor = httpOptionsMonitor;
        _options = options;
    }

    /// <summary>
    /// Создаёт клиент HttpClient
    /// </summary>
    public HttpClient CreateClient(string name)
    {
        var handler = _handlerFactory.CreateHandler(name);

        var clientOptions = _options.Get(name);

        handler = AttachHandlersFromHierarchy(clientOptions.HttpMessageHandlerTypes, handler);

        // Passing false means disposing the client does not dispose the handler chain, whose base
        // handler belongs to the handler factory.
        var httpClient = new HttpClient(handler, false);
        // Actions such as setting a base address or default headers run after the handlers are
        // attached, once per created client.
        foreach (var httpClientAction in _httpOptionsMonitor.Get(name).HttpClientActions)
        {
            httpClientAction(httpClient);
        }

        return httpClient;
    }

    private HttpMessageHandler AttachHandlersFromHierarchy(List<Type> handlers, HttpMessageHandler handler)
    {
        // Walks the list backwards so the first type ends up outermost. For [A, B], B wraps the
        // base handler first, then A wraps B, and a request passes through A, then B, then the
        // base handler.
        for (var i = handlers.Count - 1; i >= 0; i--)
        {
            var handlerType = handlers[i];

            if (!typeof(DelegatingHandler).IsAssignableFrom(handlerType))
            {
                throw new ArgumentException($"The supplied type {handlerType.Name} is not a DelegatingHandler");
            }

            // Handlers are constructed with dependencies from the root provider, so each call yields
            // a new instance that the container does not keep alive.
            var scopedHandler = (DelegatingHandler)ActivatorUtilities.CreateInstance(_serviceProvider, handlerType);

            // A handler that already has an inner handler cannot be spliced into the chain, so the
            // instance is rejected rather than having its inner handler overwritten.
            if (scopedHandler.InnerHandler != null)
            {
                throw new InvalidOperationException($"The handler instance for type {handlerType.Name} already has an inner handler");
            }

            scopedHandler.InnerHandler = handler;

            handler = scopedHandler;
        }

        return handler;
    }
}
