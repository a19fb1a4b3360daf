using System.Security.Cryptography;
using Raltefen.Connector.Infrastructure.Helpers;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace Raltefen.Connector.Tray.Configurations;

/// <summary>
/// Settings of the local tokens: who issues them, how long they live and the key that signs them.
/// </summary>
public class AuthOptions
{
    private const string SigningKeyFileName = "auth.key";

    public string Issuer { get; init; } = ProductInfo.ProductName;
    public string Audience { get; init; } = ProductInfo.ProductName;
    public TimeSpan AccessTokenLifetime { get; init; } = TimeSpan.FromHours(1);
    public TimeSpan RefreshTokenLifetime { get; init; } = TimeSpan.FromDays(30);
    public required SymmetricSecurityKey SigningKey { get; init; }

    /// <summary>
    /// The token's "sub" claim (the phone login) is the identity's name for every reader.
    /// </summary>
    public TokenValidationParameters CreateValidationParameters(bool validateLifetime = true) => new()
    {
        ValidateIssuer = true,
        ValidIssuer = Issuer,
        ValidateAudience = true,
        ValidAudience = Audience,
        ValidateIssuerSigningKey = true,
        IssuerSigningKey = SigningKey,
        ValidateLifetime = validateLifetime,
        ClockSkew = TimeSpan.FromMinutes(1),
        NameClaimType = JwtRegisteredClaimNames.Sub,
    };

    /// <summary>
    /// The key is made once per machine and kept in the data folder, so tokens outlive a restart.
    /// </summary>
    public static AuthOptions CreateDefault()
    {
        string keyPath = Path.Combine(ProductInfo.CommonAppDataDirectory, SigningKeyFileName);
        byte[] key;
        try
        {
            key = File.ReadAllBytes(keyPath);
        }
        catch (FileNotFoundException)
        {
            key = RandomNumberGenerator.GetBytes(64);
            File.WriteAllBytes(keyPath, key);
        }

        return new AuthOptions { SigningKey = new SymmetricSecurityKey(key) };
    }
}

/// <summary>
/// Claim types of the local tokens beyond the registered JWT ones.
/// </summary>
public static class CustomJwtClaims
{
    public const string EmployeeId = "employee_id";
    public const string CompanyId = "company_id";
}
