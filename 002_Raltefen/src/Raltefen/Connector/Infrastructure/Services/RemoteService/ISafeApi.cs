using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services.RemoteService;

/// <summary>
/// Calls the back end through TApi and turns a failed call into an OperationError instead of an
/// exception; IsTransient tells that the back end could not be reached and the call may be retried.
/// </summary>
public interface ISafeApi<out TApi>
{
    Task<Result<T, OperationError>> Execute<T>(Func<TApi, Task<T>> call);

    Task<UnitResult<OperationError>> Execute(Func<TApi, Task> call);
}
