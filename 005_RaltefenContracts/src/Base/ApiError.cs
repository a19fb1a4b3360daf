/*
 * Carries an ApiErrorCode with its text; protected setters let only subclasses change either.
 */
namespace Raltefen.Contracts.Base;

public class ApiError
{
    public ApiErrorCode Code { get; protected set; }
    public string Text { get; protected set; }

    public ApiError(ApiErrorCode code, string text)
    {
        Code = code;
        Text = text;
    }
}
