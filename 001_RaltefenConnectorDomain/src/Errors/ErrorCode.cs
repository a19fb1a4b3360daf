namespace Raltefen.Connector.Domain.Errors;

/// <summary>
/// Kind of a failed call to the back office, for callers that treat some failures apart.
/// </summary>
public enum ErrorCode
{
    NoConnection,
    HavePendingEvents
}
