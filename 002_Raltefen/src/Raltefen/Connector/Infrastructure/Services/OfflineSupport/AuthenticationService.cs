/*
 * Holds two implementations of the same authentication contract. One calls the back end, and the
 * other works from what earlier online sessions left in local storage. The online one reads the
 * user id, name and expiry straight from the JWT payload it receives and creates a local User the
 * first time a user appears. It saves each access token it gets as a RemoteAuthToken, and
 * AuthorizeByCode sends the newest unexpired one back. The offline one checks the stored password
 * and builds employee profiles from stored Employee records. LogoutAsync does nothing in either.
 */
using System.Text;
using System.Text.Json;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Auth;
using Raltefen.Contracts.Companies;
using Raltefen.Contracts.Users;
using CSharpFunctionalExtensions;
using Microsoft.EntityFrameworkCore;
using static Raltefen.Connector.UseCases.Services.OfflineSupport.IAuthenticationService;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSupport;

/// <summary>
/// Signs in at the back end and keeps the access token it gives (RemoteAuthToken), which
/// RemoteAuthTokenHandler then sends with every call; authorizing in a company replaces it with
/// the company's token.
/// </summary>
internal class OnlineAuthenticationService : IAuthenticationService
{
    private readonly ISafeApi<IRaltefenAuthApi> _authApi;
    private readonly ISafeApi<IRaltefenApi> _api;
    private readonly ISession _session;

    public OnlineAuthenticationService(ISafeApi<IRaltefenAuthApi> authApi, ISafeApi<IRaltefenApi> api, ISession session)
    {
        _authApi = authApi;
        _api = api;
        _session = session;
    }

    public async Task<Result<UserProfile, OperationError>> Authenticate(Phone login, string password, CancellationToken ct)
    {
        var response = await _authApi.Execute(x => x.Authenticate(new UserAuthenticationRequest { Login = login.Value, Password = password }, ct));
        if (response.IsFailure)
            return response.Error;

        var claims = Claims(response.Value.AccessToken);
        // The sub claim must hold a GUID. If it is missing or malformed, GetProperty or Guid.Parse
        // throws instead of returning a failure result.
        var userId = new UserId(Guid.Parse(claims.GetProperty("sub").GetString()!));
        // Without a unique_name claim, the login's phone value becomes both the stored name and
        // the returned one.
        var name = claims.TryGetProperty("unique_name", out var uniqueName) ? uniqueName.GetString()! : login.Value;

        // The token refers to its user, so a user signing in here for the first time is stored
        // now; the sign-in then sets the password.
        if (await _session.Query<User>().AllAsync(x => x.Id != userId, ct))
            await _session.SaveAsync(new User(userId, login, string.Empty, name), ct);
        // SaveToken stores a new RemoteAuthToken object for this token. AuthorizeByCode later
        // picks the newest unexpired one by Id.
        await SaveToken(userId, response.Value.AccessToken, ct);

        return new UserProfile(userId, name);
    }

    public async Task<Result<EmployeeProfile, OperationError>> AuthorizeEmployee(User user, CompanyId companyId, CancellationToken ct)
    {
        // This call goes out under the token saved by Authenticate. The company token saved next
        // is the one later calls carry.
        var response = await _api.Execute(x => x.AuthorizeEmployee(companyId.Value, ct));
        if (response.IsFailure)
            return response.Error;

        await SaveToken(user.Id, response.Value.Auth.AccessToken, ct);
        // Login and name come from the local User, not from the response.
        return Profile(response.Value, user.Id, user.Login, user.FullName);
    }

    public async Task<Result<EmployeeProfile, OperationError>> AuthorizeByCode(string code, CompanyId companyId, CancellationToken ct)
    {
        // Takes the newest token by Id that has not yet expired. SaveToken stored ExpiredAt in
        // local time, so comparing it with DateTime.Now is consistent. When no token is left,
        // token is null.
        var token = await _session.Query<RemoteAuthToken>().Where(x => x.ExpiredAt > DateTime.Now)
            .OrderByDescending(x => x.Id).Select(x => x.Value).FirstOrDefaultAsync(ct);
        var response = await _authApi.Execute(x => x.AuthorizeByCode(new AuthorizeEmployeeByCodeRequest(code), token!, ct));
        if (response.IsFailure)
            return response.Error;

        // Here the user id comes from the employee token in the response, so it can differ from
        // the user who signed in at this machine.
        var userId = new UserId(Guid.Parse(Claims(response.Value.Auth.AccessToken).GetProperty("sub").GetString()!));
        var user = await _session.Query<User>().FirstOrDefaultAsync(x => x.Id == userId, ct);
        if (user is null)
        {
            // A user first seen through a code is created from the phone and full name in the
            // response, with an empty password.
            user = new User(userId, new Phone(response.Value.Phone), string.Empty, response.Value.FullName);
            await _session.SaveAsync(user, ct);
        }
        await SaveToken(userId, response.Value.Auth.AccessToken, ct);

        // For a user who was already stored, the stored login and name are used, so a changed name
        // in the response is not applied.
        return Profile(response.Value, userId, user.Login, user.FullName);
    }

    /// <summary>
    /// Only the access token is kept, so there is no refresh token to revoke at the back end. The
    /// token stays until it expires or the next sign-in replaces it: signing in by code, which
    /// logs the previous employee out first, sends it to the back end.
    /// </summary>
    public Task<UnitResult<OperationError>> LogoutAsync(Phone login, EmployeeId employeeId, CancellationToken ct) =>
        Task.FromResult(UnitResult.Success<OperationError>());

    private async Task SaveToken(UserId userId, string accessToken, CancellationToken ct)
    {
        // exp counts seconds since the Unix epoch in UTC. LocalDateTime turns it into the
        // machine's clock time, matching the DateTime.Now check in AuthorizeByCode.
        var expires = DateTimeOffset.FromUnixTimeSeconds(Claims(accessToken).GetProperty("exp").GetInt64()).LocalDateTime;
        await _session.SaveAsync(new RemoteAuthToken { UserId = userId, Value = accessToken, ExpiredAt = expires }, ct);
    }

    private static EmployeeProfile Profile(AuthorizedEmployeeResponse response, UserId userId, Phone login, string fullName)
    {
        // Role takes precedence over RoleInCompany. When both are null, null is passed as the role
        // through the null-forgiving operator. Permissions are cast through int, so the contract
        // and domain enums must share numeric values.
        var role = response.Role ?? response.RoleInCompany;
        return new EmployeeProfile(
            new EmployeeId(response.Id),
            userId,
            login,
            fullName,
            role is null ? null! : new Role(new RoleId(role.Id), new LocalizableString(role.Name ?? string.Empty),
                (role.Permissions ?? []).Select(x => (PermissionCode)(int)x).ToArray()),
            (response.Stores ?? []).Select(x => new StoreId(x.Id)).ToArray(),
            (response.Warehouses ?? []).Select(x => new WarehouseId(x.Id)).ToArray(),
            (response.Cashboxes ?? []).Select(x => new CashboxId(x.Id)).ToArray(),
            response.AccessToSalesMode,
            response.AccessToCabinet,
            response.AuthorizationCode);
    }

    /// <summary>
    /// The token's payload (its second part, base64url JSON); the back end signs it, so it is read
    /// here, not checked.
    /// </summary>
    private static JsonElement Claims(string token)
    {
        // base64url uses '-' and '_' where standard Base64 uses '+' and '/', so they are swapped
        // back before decoding.
        var payload = token.Split('.')[1].Replace('-', '+').Replace('_', '/');
        // Pads to a multiple of four. For example, a payload of length 10 gets (4 - 10 % 4) % 4 =
        // 2 '=' signs to reach 12. Length 12 gets 0, because the outer % 4 turns 4 into 0.
        payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
        return JsonDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload))).RootElement;
    }
}

/// <summary>
/// Without the back end a user signs in with the password stored at the last online sign-in, and an
/// employee is authorized from what the last online authorization stored.
/// </summary>
internal class OfflineAuthenticationService : IAuthenticationService
{
    private readonly IUsersRepository _users;
    private readonly IEmployeesRepository _employees;
    private readonly IPasswordEncryptor _passwordEncryptor;
    private readonly IOfflineExecutionContext _context;

    public OfflineAuthenticationService(IUsersRepository users, IEmployeesRepository employees, IPasswordEncryptor passwordEncryptor, IOfflineExecutionContext context)
    {
        _users = users;
        _employees = employees;
        _passwordEncryptor = passwordEncryptor;
        _context = context;
    }

    public async Task<Result<UserProfile, OperationError>> Authenticate(Phone login, string password, CancellationToken ct)
    {
        var user = await _users.GetByLogin(login, ct);
        // An unknown login and a wrong password return the same error.
        if (user is null || !_passwordEncryptor.Verify(user.Password, password))
            return new OperationError("Неверный логин или пароль", false);
        return new UserProfile(user.Id, user.FullName);
    }

    public async Task<Result<EmployeeProfile, OperationError>> AuthorizeEmployee(User user, CompanyId companyId, CancellationToken ct)
    {
        var employee = await _employees.GetBy(user.Id, companyId, ct);
        // A missing or archived employee is reported through the offline context as not supported
        // offline, not as a plain error.
        if (employee is null || employee.IsArchive)
            return _context.OfflineNotSupported<EmployeeProfile>("Сотрудник ещё не авторизовался в этой компании с подключением к серверу");
        return Profile(employee);
    }

    public async Task<Result<EmployeeProfile, OperationError>> AuthorizeByCode(string code, CompanyId companyId, CancellationToken ct)
    {
        // Loads every employee with this code, then keeps the first non-archived one in the
        // requested company.
        var employee = (await _employees.GetBy(new NSpecifications.Spec<Employee>(x => x.AuthorizationCode == code), ct))
            .FirstOrDefault(x => x.Company.Id == companyId && !x.IsArchive);
        if (employee is null)
            return new OperationError("Сотрудник с таким кодом не найден", false);
        return Profile(employee);
    }

    public Task<UnitResult<OperationError>> LogoutAsync(Phone login, EmployeeId employeeId, CancellationToken ct) =>
        Task.FromResult(UnitResult.Success<OperationError>());

    /// <summary>
    /// The warehouse list is always empty here, while the online profile fills it from the
    /// response. Role and AuthorizationCode are passed with the null-forgiving operator.
    /// </summary>
    private static EmployeeProfile Profile(Employee employee) => new(
        employee.Id, employee.User.Id, employee.User.Login, employee.FullName, employee.Role!,
        employee.ResourceAccess.StoreIds, [], employee.ResourceAccess.CashboxIds,
        employee.ResourceAccess.AccessToSalesMode, employee.ResourceAccess.AccessToCabinet, employee.AuthorizationCode!);
}
