/*
 * Extension predicates decide whether an HTTP status code or an exception points to a temporary
 * failure; IsRetryableStatus widens the private transient set of 502, 503 and 504 with 429 and
 * 408.
 */
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using Polly;

internal static class TransientFaultDetector
{
    private static bool IsTransient(this HttpStatusCode statusCode) => statusCode == HttpStatusCode.ServiceUnavailable
                                                                    || statusCode == HttpStatusCode.BadGateway
                                                                    || statusCode == HttpStatusCode.GatewayTimeout;

    public static bool IsRetryableStatus(this HttpStatusCode statusCode) => statusCode.IsTransient()
                                                                         || statusCode == HttpStatusCode.TooManyRequests
                                                                         || statusCode == HttpStatusCode.RequestTimeout;

    /// <summary>
    /// Matches network, timeout and open-circuit exceptions directly, and also any exception whose
    /// immediate inner exception is a socket error or a cancellation; deeper nesting is not
    /// checked.
    /// </summary>
    public static bool IsTransientException(this Exception ex) => ex is HttpRequestException
                                                               || ex is TaskCanceledException
                                                               || ex is SocketException
                                                               || ex is Polly.CircuitBreaker.BrokenCircuitException
                                                               || ex.InnerException is SocketException
                                                               || ex.InnerException is TaskCanceledException;
}
