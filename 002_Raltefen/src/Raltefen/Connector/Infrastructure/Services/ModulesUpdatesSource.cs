/*
 * Asks the back end which desktop module updates apply to the given architecture, current version
 * and OS build. It converts the API's OperationError failure into a plain string failure.
 */
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Contracts.RaltefenDesktop;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services;

/// <summary>
/// The module versions the back end offers for this machine's architecture and OS build.
/// </summary>
public interface IModulesUpdatesSource
{
    Task<Result<RaltefenDesktopUpdatesDto>> GetUpdatesAsync(string arch, string currentVersion, int osBuild, CancellationToken ct);
}

internal class ModulesUpdatesSource(ISafeApi<IRaltefenApi> api) : IModulesUpdatesSource
{
    public async Task<Result<RaltefenDesktopUpdatesDto>> GetUpdatesAsync(string arch, string currentVersion, int osBuild, CancellationToken ct)
    {
        var result = await api.Execute(x => x.GetLatestUpdates(arch, currentVersion, osBuild, ct));
        // Only the error's Text survives the conversion. Whatever else the OperationError carries
        // is dropped.
        return result.IsSuccess
            ? Result.Success(result.Value)
            : Result.Failure<RaltefenDesktopUpdatesDto>(result.Error.Text);
    }
}
