namespace Raltefen.Connector.Tray.Services.Base;

/// <summary>
/// The idempotency key the client sent with the current request.
/// </summary>
public interface IIdempotencyKeyProvider
{
    /// <summary>
    /// Null when the request carries no key or one that is not a Guid.
    /// </summary>
    Guid? IdempotencyKey { get; }
}
