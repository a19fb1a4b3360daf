/*
 * Issues and reads back local JWTs. Access tokens carry the given claims, issuer, audience and a
 * lifetime from AuthOptions, and are signed HMAC-SHA256 with the configured key. Refresh tokens
 * are 64 random bytes as Base64. An expired access token can be validated without its lifetime
 * check so its claims can be recovered.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Security.Cryptography;
using Raltefen.Connector.Tray.Configurations;
using Raltefen.Connector.Tray.Services.Base;
using Microsoft.IdentityModel.Tokens;

namespace Raltefen.Connector.Tray.Services;

/// <summary>
/// Signs local access tokens with the machine's key (HMAC-SHA256).
/// </summary>
internal class TokenService : ITokenService
{
    private readonly AuthOptions _options;
    /// <summary>
    /// With inbound mapping off, claim types come back exactly as written in the token rather than
    /// mapped to long ClaimTypes URIs.
    /// </summary>
    private readonly JwtSecurityTokenHandler _handler = new() { MapInboundClaims = false };

    public TokenService(AuthOptions options)
    {
        _options = options;
    }

    public string GenerateAccessToken(IEnumerable<Claim> claims)
    {
        // Lifetime runs from now: a 15-minute AccessTokenLifetime gives an expiry 15 minutes after
        // notBefore.
        var token = new JwtSecurityToken(
            issuer: _options.Issuer,
            audience: _options.Audience,
            claims: claims,
            notBefore: DateTime.UtcNow,
            expires: DateTime.UtcNow.Add(_options.AccessTokenLifetime),
            signingCredentials: new SigningCredentials(_options.SigningKey, SecurityAlgorithms.HmacSha256));

        return _handler.WriteToken(token);
    }

    /// <summary>
    /// 64 bytes encode to an 88-character Base64 string.
    /// </summary>
    public string GenerateRefreshToken() => Convert.ToBase64String(RandomNumberGenerator.GetBytes(64));

    /// <summary>
    /// Checks everything but the lifetime; a token that fails gives a principal without identity.
    /// </summary>
    public ClaimsPrincipal GetPrincipalFromExpiredToken(string token)
    {
        try
        {
            // Only lifetime checking is turned off, so an expired token still yields its claims if
            // the other checks pass.
            return _handler.ValidateToken(token, _options.CreateValidationParameters(validateLifetime: false), out _);
        }
        catch (Exception ex) when (ex is SecurityTokenException or ArgumentException)
        {
            // Only these two exception types are caught; any other propagates.
            return new ClaimsPrincipal();
        }
    }
}
