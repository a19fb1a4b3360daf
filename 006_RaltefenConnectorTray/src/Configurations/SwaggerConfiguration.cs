/*
 * Extension hooks for Swagger setup on the service collection and the request pipeline; both
 * bodies are empty, so calling them changes nothing.
 */
namespace Raltefen.Connector.Tray.Configurations;

using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

static class SwaggerConfiguration
{
    internal static void AddRaltefenSwagger(this IServiceCollection services)
    {
    }

    internal static void UseRaltefenSwaggerInDev(this IApplicationBuilder app)
    {
    }
}
