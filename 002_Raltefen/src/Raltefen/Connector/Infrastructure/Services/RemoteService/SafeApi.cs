using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using Refit;

namespace Raltefen.Connector.Infrastructure.Services.RemoteService;

internal class SafeApi<TApi> : ISafeApi<TApi>
{
    private readonly TApi _api;
    private readonly ILogger<SafeApi<TApi>> _logger;

    public SafeApi(TApi api, ILogger<SafeApi<TApi>> logger)
    {
        _api = api;
        _logger = logger;
    }

    public async Task<Result<T, OperationError>> Execute<T>(Func<TApi, Task<T>> call)
    {
        try
        {
            return await call(_api);
        }
        catch (Exception e) when (e is not OperationCanceledException || e is TaskCanceledException { CancellationToken.IsCancellationRequested: false })
        {
            return ToError(e);
        }
    }

    public async Task<UnitResult<OperationError>> Execute(Func<TApi, Task> call)
    {
        try
        {
            await call(_api);
            return UnitResult.Success<OperationError>();
        }
        catch (Exception e) when (e is not OperationCanceledException || e is TaskCanceledException { CancellationToken.IsCancellationRequested: false })
        {
            return ToError(e);
        }
    }

    /// <summary>
    /// An answer with an error status is transient only for the gateway, timeout and throttling
    /// codes; a failure to reach the back end at all is always transient.
    /// </summary>
    private OperationError ToError(Exception e)
    {
        _logger.LogWarning(e, "Ошибка вызова удалённого сервиса {api}", typeof(TApi).Name);

        if (e is ApiException apiException)
            return new OperationError(string.IsNullOrEmpty(apiException.Content) ? apiException.Message : apiException.Content,
                apiException.StatusCode.IsRetryableStatus());

        return new OperationError(e.Message, e.IsTransientException());
    }
}
