using Refit;

namespace Raltefen.Connector.Infrastructure.Services.RemoteService;

internal static class ApiResponseExtensions
{
    /// <summary>
    /// An IApiResponse keeps a failure instead of throwing it; thrown here, SafeApi turns it into
    /// an OperationError like any other failed call.
    /// </summary>
    public static T Content<T>(this IApiResponse<T> response) =>
        response.Error is { } error ? throw error : response.Content!;

    public static void EnsureSuccess(this IApiResponse response)
    {
        if (response.Error is { } error)
            throw error;
    }
}
