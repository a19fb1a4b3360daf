using System.Text.Json;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Base;
using CSharpFunctionalExtensions;
using Microsoft.Extensions.Logging;
using Refit;

namespace Raltefen.Connector.Infrastructure.Services.RemoteService;

/// <summary>
/// A cancellation the caller asked for is let through; an HttpClient timeout is a failure that
/// leaves the back end unreached, like a refused connection.
/// </summary>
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
        catch (Exception e) when (Cause(e) is not OperationCanceledException || Cause(e).InnerException is TimeoutException)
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
        catch (Exception e) when (Cause(e) is not OperationCanceledException || Cause(e).InnerException is TimeoutException)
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
            return new OperationError(ErrorText(apiException), apiException.StatusCode.IsRetryableStatus());

        return new OperationError(Cause(e).Message, Cause(e).IsTransientException());
    }

    /// <summary>
    /// The back end tells why it refused a call in an ApiError; its text is what the caller is told.
    /// </summary>
    private static string ErrorText(ApiException e)
    {
        if (string.IsNullOrEmpty(e.Content))
            return e.Message;
        try
        {
            return JsonSerializer.Deserialize<ApiError>(e.Content, JsonSerializerOptions.Web)?.Text ?? e.Content;
        }
        catch (JsonException)
        {
            return e.Content;
        }
    }

    /// <summary>
    /// Refit wraps what HttpClient throws before an answer comes (no connection, timeout) in an
    /// ApiRequestException; the wrapped exception tells what happened.
    /// </summary>
    private static Exception Cause(Exception e) => e is ApiRequestException { InnerException: { } inner } ? inner : e;
}
