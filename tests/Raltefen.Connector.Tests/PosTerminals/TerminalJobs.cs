using System.Globalization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using Raltefen.Connector.Tests.ScaleJobs;
using Raltefen.Connector.Tray.PosTerminals;
using Raltefen.Connector.UseCases.Services;

namespace Raltefen.Connector.Tests.PosTerminals;

/// <summary>
/// The POS terminal controller as the program joins it (AddUseCases + AddInfrastructure, its
/// AutoMapper profile and localization) over a temporary SQLite file, with nobody signed in (the
/// terminal endpoints are anonymous). Each call runs in its own scope and in ru-RU, as one HTTP
/// request of the program would; Restart starts the services anew on the same database.
/// </summary>
internal sealed class TerminalJobs : IAsyncDisposable
{
    private JobHost _host = null!;

    public static async Task<TerminalJobs> Start() => new()
    {
        _host = await JobHost.Start(services => services
            .AddAutoMapper(x => x.AddProfile<PosTerminalMapping>())
            .AddSingleton<ILocalizationService, Raltefen.Connector.Tray.Services.LocalizationService>())
    };

    public Task Restart() => _host.Restart();

    /// <summary>
    /// Runs one controller action and gives its JSON value, or the error text of a 400.
    /// </summary>
    public async Task<(object? Value, string? Error)> Run(Func<PosTerminalController, CancellationToken, Task<IActionResult>> action)
    {
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
        await using var scope = _host.Scope();
        var controller = new PosTerminalController(scope.ServiceProvider.GetRequiredService<MediatR.IMediator>(),
            scope.ServiceProvider.GetRequiredService<AutoMapper.IMapper>());
        return await action(controller, CancellationToken.None) switch
        {
            JsonResult json => (json.Value, null),
            BadRequestObjectResult bad => (null, ((Raltefen.Contracts.Base.ApiError)bad.Value!).Text),
            var other => (other, null)
        };
    }

    public ValueTask DisposeAsync() => _host.DisposeAsync();
}
