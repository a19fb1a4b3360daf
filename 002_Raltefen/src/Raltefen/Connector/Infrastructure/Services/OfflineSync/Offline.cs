using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSync;

/// <summary>
/// The keys under which a service's online and offline implementations are registered.
/// </summary>
internal static class OfflineMode
{
    public const string Online = nameof(Online);
    public const string Offline = nameof(Offline);
}

/// <summary>
/// Runs the operation on the online implementation; when the back end cannot be reached (a
/// transient error) it runs it again on the offline one, which queues it. Any other error fails.
/// </summary>
internal class Offline<TService> : IOffline<TService>
{
    private readonly TService _online;
    private readonly TService _offline;
    private readonly IOfflineExecutionContextAccessor _context;

    public Offline(
        [FromKeyedServices(OfflineMode.Online)] TService online,
        [FromKeyedServices(OfflineMode.Offline)] TService offline,
        IOfflineExecutionContextAccessor context)
    {
        _online = online;
        _offline = offline;
        _context = context;
    }

    public async Task<Result<OperationExecutionResult<TResult>>> Execute<TResult>(
        Func<TService, Task<Result<TResult, OperationError>>> operation, CancellationToken ct)
    {
        _context.ClearOnlineAttempt();
        var online = await operation(_online);
        if (online.IsSuccess)
            return OperationExecutionResult<TResult>.Online(online.Value);
        if (!online.Error.IsTransient)
            return Result.Failure<OperationExecutionResult<TResult>>(online.Error.Text);

        _context.SetOnlineAttempted();
        var offline = await operation(_offline);
        return offline.IsSuccess
            ? OperationExecutionResult<TResult>.Offline(offline.Value)
            : Result.Failure<OperationExecutionResult<TResult>>(offline.Error.Text);
    }

    public async Task<Result<OperationExecutionResult>> Execute(Func<TService, Task<UnitResult<OperationError>>> operation, CancellationToken ct)
    {
        _context.ClearOnlineAttempt();
        var online = await operation(_online);
        if (online.IsSuccess)
            return OperationExecutionResult.Online();
        if (!online.Error.IsTransient)
            return Result.Failure<OperationExecutionResult>(online.Error.Text);

        _context.SetOnlineAttempted();
        var offline = await operation(_offline);
        return offline.IsSuccess
            ? OperationExecutionResult.Offline()
            : Result.Failure<OperationExecutionResult>(offline.Error.Text);
    }
}
