/*
 * Runs the reference downloader's unit sync and decides whether its error should fail the command.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;

namespace Raltefen.Connector.UseCases.Synchronization.Units;

/// <summary>
/// Downloads the unit list; a transient error is reported as success unless OnlineRequired is set.
/// </summary>
internal sealed class SyncUnitsCommandHandler : ICommandHandler<SyncUnitsCommand>
{
    private readonly IReferencesDownloader _downloader;

    public SyncUnitsCommandHandler(IReferencesDownloader downloader)
    {
        _downloader = downloader;
    }

    public async Task<Result> Handle(SyncUnitsCommand request, CancellationToken cancellationToken)
    {
        var problem = await _downloader.SyncUnits(cancellationToken);
        // The || short-circuits, so Error is read only on failure; in CSharpFunctionalExtensions,
        // reading Error on a success throws. With OnlineRequired false, a transient error gives
        // Success, while OnlineRequired true or a non-transient error gives Failure.
        if (problem.IsSuccess || (!request.OnlineRequired && problem.Error.IsTransient))
        {
            return Result.Success();
        }

        return Result.Failure(problem.Error.Text);
    }
}
