/*
 * Lets an operation queue itself as an offline event: the SaveOfflineOperation overloads take an
 * EventName and entity id, optionally with request data and a parent entity id; OnlineAttempted
 * exposes a flag.
 */
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.OfflineSync;

public interface IOfflineExecutionContext
{
    bool OnlineAttempted { get; }

    Task SaveOfflineOperation<TRequest>(EventName eventName, Guid entityId, TRequest requestData,
        CancellationToken ct);

    Task SaveOfflineOperation<TRequest>(EventName eventName, Guid entityId, TRequest requestData,
        Guid parentEntityId, CancellationToken ct);

    Task SaveOfflineOperation(EventName eventName, Guid entityId, CancellationToken ct);
    Result<T, OperationError> OfflineNotSupported<T>(string? message = null);
}
