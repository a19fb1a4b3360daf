/*
 * Executes a delegate against a TService and reports an OperationExecutionResult inside an outer
 * Result; one overload suits value-returning operations, the other UnitResult ones.
 */
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.OfflineSync;

public interface IOffline<TService>
{
    Task<Result<OperationExecutionResult<TResult>>> Execute<TResult>(
        Func<TService, Task<Result<TResult, OperationError>>> operation, CancellationToken ct);

    Task<Result<OperationExecutionResult>> Execute(
        Func<TService, Task<UnitResult<OperationError>>> operation, CancellationToken ct);
}
