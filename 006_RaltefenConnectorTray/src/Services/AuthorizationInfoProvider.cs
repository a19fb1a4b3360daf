/*
 * Gives the id of the user behind the current HTTP request, read from the authenticated
 * principal's default name claim, and throws an Unauthorized ApiException when no authenticated
 * user is present.
 */
using System;
using System.Linq;
using System.Security.Claims;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Tray.Exceptions;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Contracts.Base;
using Microsoft.AspNetCore.Http;

namespace Raltefen.Connector.Tray.Services;

internal class AuthorizationInfoProvider : IAuthProvider
{
    private readonly IHttpContextAccessor _contextAccessor;

    public AuthorizationInfoProvider(IHttpContextAccessor contextAccessor)
    {
        _contextAccessor = contextAccessor;
    }

    private bool IsAuthenticated => _contextAccessor.HttpContext?.User.Identity?.IsAuthenticated ?? false;
    
    public UserId UserId
    {
        get
        {
            if (IsAuthenticated)
            {
                // The first default-name claim must hold a Guid string: with no such claim First
                // throws, and a non-Guid value makes Guid.Parse throw.
                return new UserId(Guid.Parse(_contextAccessor.HttpContext!.User.Claims
                    .First(x => x.Type == ClaimsIdentity.DefaultNameClaimType).Value));
            }

            throw new ApiException("Пользователь не аутентифицирован", ApiErrorCode.Unauthorized);
        }
    }
}
