/*
 * Mutable token pair in which either token may be null.
 */
namespace Raltefen.Contracts.Auth;

public record AuthenticationResult
{
    public string? AccessToken { get; set; }
    public string? RefreshToken { get; set; }
}
