/*
 * Declares the local token contract: access tokens can be issued for either a User or an Employee,
 * but refresh tokens only for a User, and refresh tokens are deleted by Phone login.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Tray.Services.Base;

public interface ILocalAuthenticationService
{
    Task<string> GenerateAccessToken(User user, CancellationToken ct);
    Task<string> GenerateAccessToken(Employee employee, CancellationToken ct);
    Task<string> GenerateRefreshToken(User user, CancellationToken ct);
    /// <summary>
    /// Takes both tokens of an existing pair and reports failure through the Result instead of a
    /// new pair.
    /// </summary>
    Task<Result<AuthTokensPair>> RefreshTokens(string accessToken, string refreshToken, CancellationToken ct);
    Task DeleteRefreshTokensAsync(Phone login, CancellationToken ct);

    public record AuthTokensPair(string AccessToken, string RefreshToken);
}
