/*
 * Checks that TokenService names the identity by the sub claim, the phone login. The name holds
 * when the service reads a token back and when the token is validated as a bearer token with claim
 * mapping off. A token read with a different signing key yields no name.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography;
using Raltefen.Connector.Tray.Configurations;
using Raltefen.Connector.Tray.Services;
using Microsoft.IdentityModel.Tokens;

namespace Raltefen.Connector.Tests.Tray;

public class TokenServiceTests
{
    /// <summary>
    /// Each call draws its own random 64-byte signing key.
    /// </summary>
    private static AuthOptions NewOptions() =>
        new() { SigningKey = new SymmetricSecurityKey(RandomNumberGenerator.GetBytes(64)) };

    // Logout and token refresh read the phone login as the identity's name, both from the bearer
    // token and from the (possibly expired) token handed back for a refresh.
    [Fact]
    public void Token_NamesThePhoneLogin_AndAForeignKeyNamesNobody()
    {
        AuthOptions options = NewOptions();
        var tokens = new TokenService(options);
        string token = tokens.GenerateAccessToken(
        [
            new Claim("unique_name", Guid.NewGuid().ToString()),
            new Claim("sub", "77011234567"),
            new Claim("name", "Иванов Иван"),
            new Claim(CustomJwtClaims.EmployeeId, Guid.NewGuid().ToString())
        ]);

        Assert.Equal("77011234567", tokens.GetPrincipalFromExpiredToken(token).Identity?.Name);

        // MapInboundClaims is off, so claim types keep their JWT names, as in the bearer check.
        ClaimsPrincipal bearer = new JwtSecurityTokenHandler { MapInboundClaims = false }
            .ValidateToken(token, options.CreateValidationParameters(), out _);
        Assert.Equal("77011234567", bearer.Identity?.Name);
        Assert.True(bearer.HasClaim(x => x.Type == CustomJwtClaims.EmployeeId));

        // Options with a different random key: the token fails there, and the principal read back
        // has no name.
        Assert.Null(new TokenService(NewOptions()).GetPrincipalFromExpiredToken(token).Identity?.Name);
    }
}
