/*
 * An exception that carries an ApiErrorCode, which ApplicationExceptionFilter reads to choose the
 * HTTP status.
 */
using Raltefen.Contracts.Base;

namespace Raltefen.Connector.Tray.Exceptions;

internal class ApiException : Exception
{
    /// <summary>
    /// It can only be set in the constructor, so it stays fixed once thrown.
    /// </summary>
    public ApiErrorCode Code { get; private set; }

    public ApiException(string message, ApiErrorCode code) : base(message)
    {
        Code = code;
    }
}
