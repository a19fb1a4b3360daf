/*
 * Returns the token pair; the password expiration date is null unless supplied.
 */
namespace Raltefen.Contracts.Auth;

public record AuthenticationResponse(
    string AccessToken,
    string RefreshToken,
    DateTime? PasswordExpirationDate = null
    );
