/*
 * Refresh request carrying the access token and the refresh token, each required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Auth;
public record RefreshTokenRequest
{
    [Required]
    public string AccessToken { get; init; }
    [Required]
    public string RefreshToken { get; init; }
}
