using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;

/// <summary>
/// Контейнер зависимостей для внедрения расширений к http
/// </summary>
internal static class HttpClientCollectionExtensions
{
    /// <summary>
    /// Создаёт экземпляр <see cref="IHttpClientRegistry"/>, чтобы можно было настроить набор http клиентов
    /// </summary>
    public static IHttpClientRegistry AddHttpClientRegistry(this IServiceCollection services)
    {
        // The registry only records registrations on the given collection, so it must be
        // configured before the service provider is built.
        return new HttpClientRegistry(services);
    }
}
