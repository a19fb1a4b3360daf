using Raltefen.Connector.Tray.Services;
using Raltefen.Connector.Tray.Services.Base;
using Microsoft.AspNetCore.Authentication.JwtBearer;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Tray.Configurations;

internal static class AuthenticationConfiguration
{
    /// <summary>
    /// JWT bearer authentication over the local tokens that ITokenService issues.
    /// </summary>
    public static IServiceCollection AddRaltefenAuthentication(this IServiceCollection services)
    {
        AuthOptions authOptions = AuthOptions.CreateDefault();
        services.AddSingleton(authOptions);
        services.AddSingleton<ITokenService, TokenService>();

        services.AddAuthentication(JwtBearerDefaults.AuthenticationScheme)
            .AddJwtBearer(options =>
            {
                // Claims keep their JWT names, so "sub" stays the name and the custom claims are
                // found as they were written.
                options.MapInboundClaims = false;
                options.TokenValidationParameters = authOptions.CreateValidationParameters();
            });
        services.AddAuthorization();

        return services;
    }
}
