/*
 * Contract for issuing access tokens for a User or an Employee and refresh tokens for a User only,
 * and for exchanging an existing access and refresh token pair for a new one.
 */
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Tray.Services.Base;

public interface IUserAuthenticationService
{
    Task<string> GenerateAccessToken(User user, CancellationToken ct);
    Task<string> GenerateAccessToken(Employee employee, CancellationToken ct);
    Task<string> GenerateRefreshToken(User user, CancellationToken ct);
    Task<Result<AuthTokensPair>> RefreshTokens(string accessToken, string refreshToken, CancellationToken ct);
    public record AuthTokensPair(string AccessToken, string RefreshToken);
}
