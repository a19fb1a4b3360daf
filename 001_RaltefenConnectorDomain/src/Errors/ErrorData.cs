namespace Raltefen.Connector.Domain.Errors;

/// <summary>
/// Failure of a call to the back office: its kind and the message shown to the user.
/// </summary>
public record ErrorData(ErrorCode Code, string Text);
