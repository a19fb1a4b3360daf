/*
 * Handles local sign-in, logout and token refresh under api/auth. Authenticate checks credentials
 * through a MediatR command, then issues an access token and a refresh token inside one
 * unit-of-work transaction, and Refresh swaps a token pair the same way. Logout removes the stored
 * refresh tokens locally, then hands a remote logout to the offline-capable authentication
 * service. Every write to token storage sits between BeginTransaction and CommitAsync on the
 * shared unit of work.
 */
using AutoMapper;
using CSharpFunctionalExtensions;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Raltefen.Connector.Tray.Controllers._Base;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Contracts.Auth;
using System.Threading.Tasks;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Users.Authenticate;
using Raltefen.Connector.Infrastructure.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
namespace Raltefen.Connector.Tray.Controllers;

[ApiController]
[Route("api/auth")]
[ProducesResponseType(typeof(Contracts.Base.ApiError), 400)]
public class AuthController : RaltefenControllerBase
{
    private readonly IMediator _mediator;
    private readonly ILocalAuthenticationService _localAuthenticationService;
    private readonly IUnitOfWorkService _uow;
    private readonly IOffline<IAuthenticationService> _authenticationService;
    private readonly IUserContext _userContext;

    public AuthController(IMediator mediator, ILocalAuthenticationService localAuthenticationService, IUnitOfWorkService uow, IOffline<IAuthenticationService> authenticationService, IUserContext userContext)
    {
        _mediator = mediator;
        _localAuthenticationService = localAuthenticationService;
        _uow = uow;
        _authenticationService = authenticationService;
        _userContext = userContext;
    }

    [HttpPost]
    [ProducesResponseType(typeof(AuthenticationResponse), 200)]
    public async Task<IActionResult> Authenticate([FromBody] UserAuthenticationRequest request, CancellationToken ct)
    {
        // The login field is wrapped as a Phone before it is sent with the password.
        Result<User> userResult = await _mediator.Send(new AuthenticateUserCommand(new Phone(request.Login), request.Password), ct);
        return await this.HandleResultAsync(userResult, async user =>
        {
            // Both tokens are generated after the transaction opens and are committed together, so
            // if either generation throws, CommitAsync is not reached.
            await _uow.BeginTransaction(ct);
            string accessToken = await _localAuthenticationService.GenerateAccessToken(user, ct);
            string refreshToken = await _localAuthenticationService.GenerateRefreshToken(user, ct);
            await _uow.CommitAsync(ct);
            return new AuthenticationResponse(accessToken, refreshToken, null);
        });
    }

    [HttpPost("logout")]
    [Authorize]
    [ProducesResponseType(204)]
    public async Task<IActionResult> Logout(CancellationToken ct)
    {
        // The identity name is read as the phone number. The null-forgiving operators rely on
        // [Authorize] having supplied an authenticated user with a name.
        Phone phone = new(this.User.Identity!.Name!);
        await _uow.BeginTransaction(ct);
        await _localAuthenticationService.DeleteRefreshTokensAsync(phone, ct);
        await _uow.CommitAsync(ct);
        var employeeId = _userContext.TryGetEmployeeId();
        // The return of Execute is not awaited, and both tokens are CancellationToken.None. As a
        // result, the response does not wait on the remote logout, and request cancellation is not
        // passed on to it. The employee id from TryGetEmployeeId is passed along as it is.
        _authenticationService.Execute(x => x.LogoutAsync(phone, employeeId, CancellationToken.None), CancellationToken.None);
        return NoContent();
    }

    [HttpPost("refresh")]
    [ProducesResponseType(typeof(AuthenticationResponse), 200)]
    public async Task<IActionResult> Refresh([FromBody] RefreshTokenRequest request, CancellationToken ct)
    {
        await _uow.BeginTransaction(ct);                                                            
        var result = await _localAuthenticationService.RefreshTokens(request.AccessToken, request.RefreshToken, ct);
        await _uow.CommitAsync(ct);
        return this.HandleResult(result, (tokens) => new AuthenticationResponse(tokens.AccessToken, tokens.RefreshToken, null));
    }
}
