namespace Raltefen.Contracts.Base;

/// <summary>
/// Kind of an ApiError; the members are those the connector answers with.
/// </summary>
public enum ApiErrorCode
{
    BadRequest,
    Unauthorized,
    Forbidden
}
