/*
 * Sign-in request by login and password, with both fields marked required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Auth;
public record UserAuthenticationRequest
{
    [Required]
    public string Login { get; init; }
    [Required]
    public string Password { get; init; }
}
