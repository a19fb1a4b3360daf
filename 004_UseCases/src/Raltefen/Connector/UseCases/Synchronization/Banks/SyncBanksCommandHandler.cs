/*
 * Runs the references downloader's bank sync, which needs no company or id, and maps its outcome
 * to a Result.
 */
using CSharpFunctionalExtensions;
using Raltefen.Connector.UseCases.Abstractions.Commands;
using Raltefen.Connector.UseCases.Services.Downloaders;

namespace Raltefen.Connector.UseCases.Synchronization.Banks;

/// <summary>
/// Downloads the bank list; a transient error is reported as success unless OnlineRequired is set.
/// </summary>
internal sealed class SyncBanksCommandHandler : ICommandHandler<SyncBanksCommand>
{
    private readonly IReferencesDownloader _downloader;

    public SyncBanksCommandHandler(IReferencesDownloader downloader)
    {
        _downloader = downloader;
    }

    public async Task<Result> Handle(SyncBanksCommand request, CancellationToken cancellationToken)
    {
        var problem = await _downloader.SyncBanks(cancellationToken);
        // Outcomes map as follows: sync worked gives Success; a transient error with
        // OnlineRequired false gives Success; a transient error with OnlineRequired true, or any
        // non-transient error, gives Failure with the error text.
        if (problem.IsSuccess || (!request.OnlineRequired && problem.Error.IsTransient))
        {
            return Result.Success();
        }

        return Result.Failure(problem.Error.Text);
    }
}
