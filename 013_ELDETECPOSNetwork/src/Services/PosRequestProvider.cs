/*
 * Sends JSON requests to a POS terminal over HTTP or HTTPS and wraps each outcome in a Result
 * holding either the deserialized reply or a PosError. The constructor fixes the base address,
 * timeout and serializer options once. GetAsync and PostAsync share that single HttpClient and
 * pass every response through HandleResponse. Send failures and unreadable replies are returned as
 * PosError values rather than thrown.
 */
using CSharpFunctionalExtensions;
using System.Net;
using System.Net.Http.Json;
using System.Security.Cryptography.X509Certificates;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using ELDETEC.POS.Abstraction.Errors;

namespace ELDETEC.POS.Network.Services;

internal class PosRequestProvider
{
    private readonly HttpClient _httpClient;
    private readonly JsonSerializerOptions _serializerOptions;

    public PosRequestProvider(string host, short port, TimeSpan timeout, bool? secured)
    {
        var builder = new UriBuilder
        {
            Scheme = secured == true ? Uri.UriSchemeHttps : Uri.UriSchemeHttp,
            Host = host,
            Port = port,
        };

        _serializerOptions = new()
        {
            Converters =
            {
                new DateTimeConverter()
            },
            PropertyNameCaseInsensitive = true,
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };

        var clientHandler = new HttpClientHandler
        {
            ServerCertificateCustomValidationCallback = (_, _, _, _) =>
            {
                return true;
            }
        };

        _httpClient = new HttpClient(clientHandler)
        {
            BaseAddress = builder.Uri,
            Timeout = timeout,
        };
    }

    /// <summary>
    /// Always returns the shared client. A non-empty token is stored in its default headers, so it
    /// remains on later calls from this provider, PostAsync included, until another token replaces
    /// it.
    /// </summary>
    private HttpClient GetOrCreateHttpClient(string? accessToken = null)
    {
        var httpClient = _httpClient;

        if (!string.IsNullOrEmpty(accessToken))
        {
            AddHeaderParameter(httpClient, "AccessToken", accessToken);
        }

        return httpClient;
    }
    /// <summary>
    /// Removes the existing value first, because DefaultRequestHeaders.Add appends and would
    /// otherwise send two AccessToken values.
    /// </summary>
    private static void AddHeaderParameter(HttpClient httpClient, string headerKey, string headerValue)
    {
        if (httpClient.DefaultRequestHeaders.Contains(headerKey))
        {
            httpClient.DefaultRequestHeaders.Remove(headerKey);
        }

        httpClient.DefaultRequestHeaders.Add(headerKey, headerValue);
    }

    public async Task<Result<TResult, PosError>> GetAsync<TResult>(string uri, CancellationToken ct, string? accessToken = null)
    {
        var httpClient = GetOrCreateHttpClient(accessToken);

        try
        {
            HttpResponseMessage result = await httpClient.GetAsync(requestUri: uri, cancellationToken: ct).ConfigureAwait(continueOnCapturedContext: false);
            return await HandleResponse<TResult>(result, ct).ConfigureAwait(false);
        }
        catch (Exception)
        {
            // Catches failures while sending, including cancellation through ct and the client
            // timeout. HandleResponse returns every error as a value, so anything caught here
            // comes from the send.
            return new PosError(PosErrorCodes.NotReachable, "POS terminal not reacheble");
        }
    }
    public async Task<Result<TResult, PosError>> PostAsync<TRequest, TResult>(TRequest data, CancellationToken ct)
    {
        var httpClient = GetOrCreateHttpClient();
        // Serialization runs before the try, so an exception thrown here reaches the caller
        // instead of becoming a PosError.
        StringContent content = new(JsonSerializer.Serialize(data, _serializerOptions));
        try
        {
            var result = await httpClient.PostAsync(httpClient.BaseAddress, content, ct).ConfigureAwait(false);
            return await HandleResponse<TResult>(result, ct).ConfigureAwait(false);
        }
        catch
        {
            return new PosError(PosErrorCodes.NotReachable, "POS terminal not reacheble");
        }
    }


    /// <summary>
    /// A success status with a body that deserializes to a non-null value gives that value, and a
    /// literal null body gives UnknownError. Any exception, whether from a failed status, reading
    /// or malformed JSON, falls to the status mapping. For example, 200 with invalid JSON gives
    /// UnknownError, 403 gives Unauthorized and 408 gives NotReachable.
    /// </summary>
    private async Task<Result<TResult, PosError>> HandleResponse<TResult>(HttpResponseMessage response, CancellationToken ct)
    {
        try
        {
            response.EnsureSuccessStatusCode();
            var responseBody = await response.Content.ReadAsStringAsync(ct).ConfigureAwait(false);

            TResult? result = JsonSerializer.Deserialize<TResult>(responseBody, _serializerOptions);

            return result is not null
                ? result
                : new PosError(PosErrorCodes.UnknownError, "Cannot register operation");
        }
        catch
        {
            return response.StatusCode switch
            {
                HttpStatusCode.Unauthorized or HttpStatusCode.Forbidden => new PosError(PosErrorCodes.Unauthorized, "Unauthorized"),
                HttpStatusCode.RequestTimeout => new PosError(PosErrorCodes.NotReachable, "POS terminal not reacheble"),
                _ => new PosError(PosErrorCodes.UnknownError, "Cannot register operation"),
            };
        }
    }
}
