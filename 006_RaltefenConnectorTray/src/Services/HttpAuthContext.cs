/*
 * Resolves the acting user and employee for a request from the authenticated principal's claims,
 * unless SetContext has supplied an Employee first. Ids come from the claims only when first read
 * and are then kept in lazies. Every claim read checks authentication and maps a missing claim or
 * bad format to an ApiException.
 */
using System;
using System.Linq;
using System.Security.Claims;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Configurations;
using Raltefen.Connector.Tray.Exceptions;
using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Contracts.Base;
using Microsoft.AspNetCore.Http;
using Microsoft.IdentityModel.JsonWebTokens;

namespace Raltefen.Connector.Tray.Services;

/// <summary>
/// Контекст запроса, в котором авторизован сотрудник. The claims of the request's token give the
/// user and employee; SetContext puts an employee in their place for the rest of the request.
/// </summary>
public class HttpAuthContext : IEmployeeContext, IUserContext
{
    private readonly IHttpContextAccessor _httpContextAccessor;
    /// <summary>
    /// Each id is parsed at most once per instance; with Lazy's default mode a thrown ApiException
    /// is cached and thrown again on later reads.
    /// </summary>
    private readonly Lazy<EmployeeId> _employeeIdLazy;
    private readonly Lazy<CompanyId> _companyIdLazy;
    /// <summary>
    /// Once set, this employee takes priority over the token claims for IsAuthorized, EmployeeId,
    /// CompanyId and Login.
    /// </summary>
    private Employee? _employee;

    public HttpAuthContext(IHttpContextAccessor httpContextAccessor)
    {
        _httpContextAccessor = httpContextAccessor;

        _employeeIdLazy = new Lazy<EmployeeId>(() =>
        {
            if (!Guid.TryParse(TryReadAuthenticatedClaim(CustomJwtClaims.EmployeeId).Value, out var parsedId))
                throw new ApiException(
                    "Идентификатор сотрудника указан в неверном формате",
                    ApiErrorCode.Forbidden);

            return new EmployeeId(parsedId);
        });

        _companyIdLazy = new Lazy<CompanyId>(() =>
        {
            if (!Guid.TryParse(TryReadAuthenticatedClaim(CustomJwtClaims.CompanyId).Value, out var parsedId))
                throw new ApiException(
                    "Идентификатор компании указан в неверном формате",
                    ApiErrorCode.Forbidden);

            return new CompanyId(parsedId);
        });
    }

    /// <summary>Запрос сделан наёмным сотрудником.</summary>
    public bool IsAuthorized
    {
        get
        {
            // A context set through SetContext counts as authorized even with no HttpContext or
            // token.
            if (_employee != null)
            {
                return true;
            }

            if (_httpContextAccessor.HttpContext is null)
            {
                return false;
            }

            // ReSharper disable once RedundantNameQualifier
            System.Security.Principal.IIdentity? identity = _httpContextAccessor.HttpContext.User.Identity;
            if (identity is null || !identity.IsAuthenticated)
            {
                return false;
            }

            // An authenticated user without the employee claim, such as one holding a user-only
            // access token, is not authorized here.
            return _httpContextAccessor.HttpContext.User.HasClaim(x => x.Type == CustomJwtClaims.EmployeeId);
        }
    }

    /// <summary>
    /// With no employee set, reading this on a request without the employee claim throws a
    /// Forbidden ApiException instead of returning a default.
    /// </summary>
    public EmployeeId EmployeeId => _employee?.Id ?? _employeeIdLazy.Value;
    public CompanyId CompanyId => _employee?.Company.Id ?? _companyIdLazy.Value;

    /// <summary>
    /// The token's name claim ("sub") holds the phone login.
    /// </summary>
    public Phone Login => _employee?.User.Login ?? new Phone(TryReadAuthenticatedClaim(JwtRegisteredClaimNames.Sub).Value);

    /// <summary>
    /// Replaces only the claim-based answers from now on; lazies already evaluated keep their
    /// values but are no longer consulted.
    /// </summary>
    public void SetContext(Employee employee)
    {
        _employee = employee;
    }

    /// <summary>
    /// Null when the request is not made by an employee.
    /// </summary>
    public EmployeeId? TryGetEmployeeId() => IsAuthorized ? EmployeeId : null;

    /// <summary>
    /// Expects an HttpContext with a non-null Identity; a missing claim gives Forbidden, an
    /// unauthenticated user gives Unauthorized, and SingleOrDefault throws if the claim type
    /// appears more than once.
    /// </summary>
    private Claim TryReadAuthenticatedClaim(string claimName)
    {
        if (!_httpContextAccessor.HttpContext!.User.Identity!.IsAuthenticated)
            throw new ApiException("Пользователь не аутентифицирован", ApiErrorCode.Unauthorized);

        var claim = _httpContextAccessor.HttpContext.User.Claims.SingleOrDefault(x => x.Type == claimName);
        if (claim == null)
            throw new ApiException("Сотрудник не авторизован", ApiErrorCode.Forbidden);
            
        return claim;
    }
}
