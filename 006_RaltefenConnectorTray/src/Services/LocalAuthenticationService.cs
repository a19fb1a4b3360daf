/*
 * Issues and rotates JWT access tokens and stored refresh tokens for local sign-in. Access tokens
 * are built from a user's or an employee's claims by the token service. Refresh tokens are values
 * from the token service, saved through the session with the configured lifetime. RefreshTokens
 * checks an expired access token and its refresh token against stored data, shortens the old
 * refresh token, saves a new one and returns a fresh pair. When the old token carried an employee
 * id, the new access token keeps the employee and company claims.
 */
using System.Collections.Concurrent;
using System.IdentityModel.Tokens.Jwt;
using System.Linq.Expressions;
using System.Security.Claims;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Raltefen.Connector.Tray.Configurations;
using Raltefen.Connector.Tray.Services.Base;
using CSharpFunctionalExtensions;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Options;
using ISession = Raltefen.Connector.Infrastructure.DataAccess.Sql.ISession;
using Microsoft.IdentityModel.Tokens;

namespace Raltefen.Connector.Tray.Services;

internal class LocalAuthenticationService : ILocalAuthenticationService
{
    private readonly ITokenService                    _tokenService;
    private readonly IUsersRepository                 _users;
    private readonly IEmployeesRepository             _employees;
    private readonly ISession                         _session;
    private readonly AuthOptions             _authOptions;

    public LocalAuthenticationService(
        ITokenService tokenService,
        IUsersRepository users,
        IEmployeesRepository employees,
        ISession session,
        AuthOptions authOptions)
    {
        _tokenService = tokenService;
        _users        = users;
        _employees    = employees;
        _session      = session;
        _authOptions  = authOptions;
    }

    /// <summary>
    /// The token embeds the user id as unique_name, the login as sub and the full name as name.
    /// </summary>
    public Task<string> GenerateAccessToken(User user, CancellationToken ct)
    {
        var claims = new[]
        {
            new Claim("unique_name", user.Id.ToString()),
            new Claim("sub", user.Login.Value), 
            new Claim("name", user.FullName)
        };
        return Task.FromResult(_tokenService.GenerateAccessToken(claims));
    }

    /// <summary>
    /// Adds the employee and company ids to the user claims, so a refresh can rebuild an employee
    /// token.
    /// </summary>
    public Task<string> GenerateAccessToken(Employee employee, CancellationToken ct)
    {
        var claims = new[]
        {
            new Claim("unique_name",                             employee.User.Id.ToString()),
            new Claim("sub",                                     employee.User.Login.Value),
            new Claim("name",                                    employee.User.FullName), 
            new Claim(CustomJwtClaims.EmployeeId, employee.Id.ToString()),
            new Claim(CustomJwtClaims.CompanyId, employee.Company.Id.ToString())
        };
        return Task.FromResult(_tokenService.GenerateAccessToken(claims));
    }
    
    /// <summary>
    /// Each call stores a new refresh token row without removing earlier ones, so a user may hold
    /// several valid refresh tokens at once.
    /// </summary>
    public async Task<string> GenerateRefreshToken(User user, CancellationToken ct)
    {
        var refreshTokenValue = _tokenService.GenerateRefreshToken();

        var refreshToken = new RefreshToken(
            user,
            refreshTokenValue,
            _authOptions.RefreshTokenLifetime);
            
        await _session.SaveAsync(refreshToken, ct);

        return refreshTokenValue;
    }

    /// <summary>
    /// An unknown login is a silent no-op; otherwise every refresh token row of that user is
    /// removed.
    /// </summary>
    public async Task DeleteRefreshTokensAsync(Phone login, CancellationToken ct)
    {
        var user = await _users.GetByLogin(login, ct);

        if (user != null)
        {
            var tokensToDelete = await _session.Query<RefreshToken>()
                .Where(x => x.UserId == user.Id)
                .ToArrayAsync(ct);

            await _session.DeleteAsync(tokensToDelete, ct);
        }
    }

    public async Task<Result<ILocalAuthenticationService.AuthTokensPair>> RefreshTokens(
        string accessToken,
        string refreshToken,
        CancellationToken ct)
    {
        // The access token is read without checking its expiry, because a refresh normally happens
        // after the access token has lapsed.
        var principal = _tokenService.GetPrincipalFromExpiredToken(accessToken);
        
        // The identity name is treated as the phone login below; a missing principal or name ends
        // the refresh.
        var userName = principal?.Identity?.Name;
        if (userName == null)
        {
            return Result.Failure<ILocalAuthenticationService.AuthTokensPair>(
                "Пользовательская сессия истекла. Требуется повторная аутентификация");
        }
        
        var user = await _users.GetByLogin(new Phone(userName), ct);
        if (user == null)
            return Result.Failure<ILocalAuthenticationService.AuthTokensPair>("Пользователь не существует");
        
        // Matches on both the user and the value, so a refresh token cannot be used for another
        // user; SingleOrDefaultAsync throws if more than one row matches.
        var refToken = await Queryable
            .Where(_session.Query<RefreshToken>(),
                x =>
                    x.UserId == user.Id && x.Value == refreshToken)
            .SingleOrDefaultAsync(ct);

        if (refToken == null || refToken.IsExpired())
        {
            return Result.Failure<ILocalAuthenticationService.AuthTokensPair>("Передан невалидный RefreshToken");
        }
        
        // The old token is shortened and saved before the new one is issued, so it cannot stay
        // valid for its full lifetime alongside the replacement.
        refToken.ShortenExpiration();
        await _session.UpdateAsync(refToken, ct);
            
        var updRefreshToken = await GenerateRefreshToken(user, ct);

        // A present, non-empty employee claim chooses the employee token; Guid.Parse throws if
        // that claim is not a GUID.
        if (principal.FindFirstValue(CustomJwtClaims.EmployeeId) is { } employeeIdRaw &&
            !string.IsNullOrEmpty(employeeIdRaw))
        {
            var employee = await  _employees.GetById(new EmployeeId(Guid.Parse(employeeIdRaw)), ct);
            
            // By this point the new refresh token is already persisted, even though a missing
            // employee returns a failure.
            if (employee is null)
            {
                return Result.Failure<ILocalAuthenticationService.AuthTokensPair>("Сотрудник не существует");
            }
            
            var updEmployeeAccessToken = await GenerateAccessToken(employee, ct);

            return Result.Success<ILocalAuthenticationService.AuthTokensPair>(new ILocalAuthenticationService.AuthTokensPair(
                                                                                updEmployeeAccessToken,
                                                                                updRefreshToken));
        }
        
        var updAccessToken = await GenerateAccessToken(user, ct);

        return Result.Success(new ILocalAuthenticationService.AuthTokensPair(
                                                                    updAccessToken,
                                                                    updRefreshToken));
    }
}
