/*
 * Issues and renews JWT access and refresh tokens. Access tokens are built from claims of a user,
 * or of an employee with its user and company ids. Refresh tokens are stored through the session
 * with the configured lifetime. RefreshTokens checks an expired access token and a stored refresh
 * token, shortens the old one, issues a new pair, and keeps employee scope when the old token had
 * it.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Raltefen.Connector.Tray.Configurations;
using Raltefen.Connector.Tray.Services.Base;
using CSharpFunctionalExtensions;
using IdentityModel;
using Microsoft.EntityFrameworkCore;
using AuthTokensPair = Raltefen.Connector.Tray.Services.Base.IUserAuthenticationService.AuthTokensPair;

namespace Raltefen.Connector.Tray.Services;

internal class UserAuthenticationService : IUserAuthenticationService
{
    private readonly ITokenService _tokenService;
    private readonly IUsersRepository _users;
    private readonly IEmployeesRepository _employees;
    private readonly ISession _session;
    private readonly AuthOptions _authOptions;

    public UserAuthenticationService(
        ITokenService tokenService,
        IUsersRepository users,
        IEmployeesRepository employees,
        ISession session,
        AuthOptions authOptions
    ) {
        _tokenService = tokenService;
        _users = users;
        _employees = employees;
        _session = session;
        _authOptions = authOptions;
    }

    /// <summary>
    /// A token without employee and company claims, so HttpAuthContext treats its bearer as not
    /// authorized as an employee.
    /// </summary>
    public Task<string> GenerateAccessToken(User user, CancellationToken ct)
    {
        var claims = new[]
        {
            new Claim(JwtRegisteredClaimNames.UniqueName, user.Id.ToString()), 
            new Claim(JwtClaimTypes.Subject, user.Login.Value),
            new Claim(JwtClaimTypes.Name, user.FullName)
        };

        return Task.FromResult(_tokenService.GenerateAccessToken(claims));
    }

    /// <summary>
    /// Carries the same user claims as the user token plus the employee and company ids that
    /// HttpAuthContext reads.
    /// </summary>
    public Task<string> GenerateAccessToken(Employee employee, CancellationToken ct)
    {
        var claims = new[]
        {
            // Требуется UserId для получения прав доступа
            new Claim(JwtRegisteredClaimNames.UniqueName, employee.User.Id.ToString()),
            new Claim(JwtClaimTypes.Subject, employee.User.Login.Value),
            new Claim(JwtClaimTypes.Name, employee.User.FullName),
            new Claim(CustomJwtClaims.EmployeeId, employee.Id.ToString()),
            new Claim(CustomJwtClaims.CompanyId, employee.Company.Id.ToString())
        };

        return Task.FromResult(_tokenService.GenerateAccessToken(claims));
    }

    /// <summary>
    /// The token is saved before its value is returned, so the later lookup in RefreshTokens can
    /// find it by user and value.
    /// </summary>
    public async Task<string> GenerateRefreshToken(User user, CancellationToken ct)
    {
        var refreshTokenValue = _tokenService.GenerateRefreshToken();

        var refreshToken = new RefreshToken(user, refreshTokenValue, _authOptions.RefreshTokenLifetime);
        await _session.SaveAsync(refreshToken, ct);

        return refreshTokenValue;
    }

    /// <summary>
    /// Обновляет пару access и refresh токенов
    /// </summary> <param name="accessToken">Просроченный access токен</param>
    /// <param name="refreshToken">Действительный refresh токен</param>
    public async Task<Result<AuthTokensPair>> RefreshTokens(
        string accessToken,
        string refreshToken,
        CancellationToken ct
    ) {
        // The access token is expected to be expired, so its signature is checked but its lifetime
        // is not the reason for rejection.
        var principal = _tokenService.GetPrincipalFromExpiredToken(accessToken);
        if (principal?.Identity?.Name is null) // Проверка валидности сигнатуры токена
            return Result.Failure<AuthTokensPair>("Передан невалидный AccessToken");

        // Guid.Parse requires Identity.Name to be a Guid string, such as the user id written under
        // UniqueName; any other value throws instead of giving a failed Result.
        var user = await _users.GetById(new UserId(Guid.Parse(principal.Identity.Name)), ct);
        if (user == null)
            return Result.Failure<AuthTokensPair>("Пользователь не существует");
        
        // Both the user id and the value must match, so a refresh token issued to another user
        // fails; SingleOrDefault throws if two rows match.
        var token = await _session.Query<RefreshToken>()
            .SingleOrDefaultAsync(x => x.UserId == user.Id && x.Value == refreshToken, ct);
        
        if (token is null || token.IsExpired())
            return Result.Failure<AuthTokensPair>("Передан невалидный RefreshToken");

        // The old token is kept but its expiration is shortened and saved before the new pair is
        // issued.
        token.ShortenExpiration();
        await _session.UpdateAsync(token, ct);

        // The new refresh token is saved before the employee check, so a failure for a missing
        // employee still leaves it stored and the old one shortened.
        var newRefreshToken = await GenerateRefreshToken(user, ct);

        // An employee claim in the old access token makes the new one an employee token as well;
        // otherwise a user-only token is issued.
        var employeeId = principal.FindFirstValue(CustomJwtClaims.EmployeeId);
        if (!string.IsNullOrEmpty(employeeId))
        {
            var employee = await _employees.GetById(new EmployeeId(Guid.Parse(employeeId)), ct);
            if (employee is null)
                return Result.Failure<AuthTokensPair>("Сотрудник не существует");
            
            var newEmployeeAccessToken = await GenerateAccessToken(employee, ct);
            return Result.Success(new AuthTokensPair(newEmployeeAccessToken, newRefreshToken));
        }

        var newUserAccessToken = await GenerateAccessToken(user, ct);

        return Result.Success(new AuthTokensPair(newUserAccessToken, newRefreshToken));
    }
}
