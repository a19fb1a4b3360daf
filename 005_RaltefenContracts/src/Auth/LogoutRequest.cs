/*
 * Logout request; both the refresh token and the user identifier are required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Auth;

public record LogoutRequest
{
    [Required]
    public string RefreshToken { get; init; }
    [Required]
    public Guid UserId { get; init; }
}
