/*
 * Splits a dot-separated JWT, decodes its first two segments from base64url to UTF-8 text, and
 * returns the parsed header, the claims JSON and the still-encoded signature; IsExpired and
 * DeserializePayload both deserialize that claims text.
 */
using System.Text;
using System.Text.Json;
using Raltefen.Connector.Infrastructure.Helpers.Jwt;

/// <summary>
/// Helper om de JWT te kunnen gebruiken
/// </summary>
internal static class JwtTokenParser
{
    public static (JwtHeader, string, string) ParseToken(string token)
    {
        var tokenParts = token.Split('.');

        if (tokenParts.Length > 1)
        {
            var jwtHeader = JsonSerializer.Deserialize<JwtHeader>(DecodeToStandardBase64(tokenParts[0]));
            var claims    = DecodeToStandardBase64(tokenParts[1]);
            // The signature is left encoded, and is empty when the token has only two parts.
            var signature = tokenParts.Length > 2 ? tokenParts[2] : string.Empty;

            return (jwtHeader, claims, signature);
        }

        // Reached when the token contains no dot, which includes an empty string.
        throw new InvalidTokenPartsException("JWT heeft minder dan 2 delen, valide JWT heeft minimaal 2 delen");
    }

    public static bool IsExpired(string token, out DateTime? expiry)
    {
        expiry = null;

        var jwt = JsonSerializer.Deserialize<JwtExpiration>(ParseToken(token).Item2);
        if (jwt == null)
            return true;

        var expiration = jwt.Expiration;
        var notBefore  = jwt.Start;

        if (expiration == null)
            return true;

        expiry = EpochConverter.FromUnixSeconds((long)expiration.Value);

        var tokenExpired = DateTime.UtcNow;
        // A not-before time still in the future also counts as expired; otherwise only a time past
        // exp does, so a token checked exactly at exp is still valid.
        return notBefore.HasValue && tokenExpired < EpochConverter.FromUnixSeconds((long)notBefore.Value) ? true : tokenExpired > expiry;
    }

    public static T? DeserializePayload<T>(string token)
    {
        var claims = ParseToken(token);
        return JsonSerializer.Deserialize<T>(claims.Item2);
    }

    private static string DecodeToStandardBase64(string encodedString)
    {
        var convertTokenToBase64 = encodedString
            .Replace("-", "+")
            .Replace("_", "/");

        // Restores the padding that base64url strips: remainder 2 gets "==" and remainder 3 gets
        // "=", so a 6-character segment becomes 8; remainder 1 is never valid base64.
        switch (convertTokenToBase64.Length % 4)
        {
            case 0:
                break;
            case 2:
                convertTokenToBase64 += "==";
                break;
            case 3:
                convertTokenToBase64 += "=";
                break;
            default:
                throw new Exception();
        }

        var data = Convert.FromBase64String(convertTokenToBase64);
        return Encoding.UTF8.GetString(data);
    }
}
