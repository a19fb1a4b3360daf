/*
 * Issues access tokens from claims and refresh tokens, and reads claims back from an expired
 * access token.
 */
using System.Collections.Generic;
using System.Security.Claims;

namespace Raltefen.Connector.Tray.Services.Base;

public interface ITokenService
{
    public string GenerateAccessToken(IEnumerable<Claim> claims);

    public string GenerateRefreshToken();

    public ClaimsPrincipal GetPrincipalFromExpiredToken(string token);
}
