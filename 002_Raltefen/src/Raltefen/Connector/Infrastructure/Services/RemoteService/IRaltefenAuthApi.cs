using Refit;
using Raltefen.Contracts.Auth;
using Raltefen.Contracts.Companies;
using Raltefen.Contracts.Users;

namespace Raltefen.Connector.Infrastructure.Services.RemoteService;

/// <summary>
/// Sign-in calls. They go out without the stored token: sign-in and refresh produce it, and
/// AuthorizeByCode is given the token to send.
/// </summary>
public interface IRaltefenAuthApi
{
    [Post("/api/auth")]
    Task<AuthenticationResponse> Authenticate([Body] UserAuthenticationRequest request, CancellationToken ct);

    [Post("/api/auth/refresh")]
    Task<AuthenticationResponse> Refresh([Body] RefreshTokenRequest request, CancellationToken ct);

    [Post("/api/auth/logout")]
    Task Logout([Body] LogoutRequest request, CancellationToken ct);

    [Post("/api/user/companies/authorize-by-code")]
    Task<AuthorizedEmployeeResponse> AuthorizeByCode([Body] AuthorizeEmployeeByCodeRequest request, [Authorize("Bearer")] string token, CancellationToken ct);
}
