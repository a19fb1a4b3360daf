/*
 * Tests the connector's Refit clients against a back end host that is built and started on a
 * loopback port before each test and disposed after it, since xUnit calls InitializeAsync and
 * DisposeAsync around every test. The tests sign in through IRaltefenAuthApi and pass the access
 * token as a Bearer header to IRaltefenApi. They cover token refresh and rejection, paged
 * reference lists, cashbox licences, and RemoteAuthTokenHandler reading its token from a temporary
 * database. They also check how SafeApi tells an unreachable host from a refusal.
 */
using System.Net;
using System.Net.Http.Headers;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.Tests.Infrastructure;
using Raltefen.Contracts.Auth;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Cashboxes;
using Raltefen.Contracts.Nomenclature;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Refit;
using RemoteServiceHost = global::RemoteService.RemoteServiceHost;

namespace Raltefen.Connector.Tests.RemoteService;

/// <summary>
/// The connector's Refit client against the back end stand-in, started on a free loopback port.
/// </summary>
public sealed class RemoteClientTests : IAsyncLifetime
{
    private const string Login = "77010000001";
    private const string Password = "secret-1";

    private WebApplication _server = null!;
    private string _baseAddress = null!;

    public async Task InitializeAsync()
    {
        // Port 0 lets the operating system choose a free port, so tests can run in parallel
        // without clashing.
        _server = RemoteServiceHost.Build(["--urls", "http://127.0.0.1:0"]);
        await _server.StartAsync();
        // Only after StartAsync does Urls hold the bound address with its real port, and Single
        // expects exactly one.
        _baseAddress = _server.Urls.Single();
    }

    public async Task DisposeAsync() => await _server.DisposeAsync();

    private IRaltefenAuthApi AuthApi() => RestService.For<IRaltefenAuthApi>(_baseAddress);

    /// <summary>
    /// Each call builds a fresh HttpClient whose default Authorization header carries the given
    /// token, so every request from the returned client is signed with it.
    /// </summary>
    private IRaltefenApi Api(string accessToken) => RestService.For<IRaltefenApi>(new HttpClient
    {
        BaseAddress = new Uri(_baseAddress),
        DefaultRequestHeaders = { Authorization = new AuthenticationHeaderValue("Bearer", accessToken) },
    });

    [Fact]
    public async Task Sign_in_gives_tokens_that_refresh_once_and_the_refreshed_one_is_accepted()
    {
        var signedIn = await AuthApi().Authenticate(new UserAuthenticationRequest { Login = Login, Password = Password }, default);

        // Refresh needs both the old access token and its refresh token.
        var refreshed = await AuthApi().Refresh(new RefreshTokenRequest { AccessToken = signedIn.AccessToken, RefreshToken = signedIn.RefreshToken }, default);

        Assert.NotEmpty(await Api(refreshed.AccessToken).GetAllUnits(default));
        // Sending the same pair a second time is refused with 401, so a refresh token works only
        // once.
        var reused = await Assert.ThrowsAsync<ApiException>(() =>
            AuthApi().Refresh(new RefreshTokenRequest { AccessToken = signedIn.AccessToken, RefreshToken = signedIn.RefreshToken }, default));
        Assert.Equal(HttpStatusCode.Unauthorized, reused.StatusCode);
        // After a refresh the original access token is rejected too, not only the refresh token.
        var retired = await Assert.ThrowsAsync<ApiException>(() => Api(signedIn.AccessToken).GetAllUnits(default));
        Assert.Equal(HttpStatusCode.Unauthorized, retired.StatusCode);
    }

    [Fact]
    public async Task A_wrong_password_is_refused()
    {
        var refused = await Assert.ThrowsAsync<ApiException>(() =>
            AuthApi().Authenticate(new UserAuthenticationRequest { Login = Login, Password = Password + "x" }, default));

        Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
    }

    [Fact]
    public async Task A_reference_list_comes_in_pages_of_the_items_that_meet_the_criteria()
    {
        var api = Api((await AuthApi().Authenticate(new UserAuthenticationRequest { Login = Login, Password = Password }, default)).AccessToken);
        var criteria = new NomenclatureItemCriteriaRequest
        {
            Search = new NomenclatureItemCriteriaRequest.SearchCriteriaRequest(),
            Filter = new NomenclatureItemCriteriaRequest.FilterCriteriaRequest { ViewArchived = false },
        };

        var page = await api.GetNomenclature(new PagingViewQueryRequest<NomenclatureItemCriteriaRequest>(criteria, 1, 2, "name", true), false, default);

        // Four of the five seeded items are not archived; by name they run Вино, Молоко, Хлеб,
        // Яблоки, so skipping one and taking two gives Молоко, Хлеб.
        Assert.Equal(4, page.Count);
        // Count is the total that meets the criteria (4), while Data holds only the two items of
        // this page.
        Assert.Equal(["Молоко 2,5%", "Хлеб белый"], page.Data.Select(x => x.Name));
        Assert.All(page.Data, x => Assert.Null(x.CoverPhotoUrl));
    }

    [Fact]
    public async Task No_cashbox_handed_out_carries_a_licence_that_is_in_force()
    {
        var api = Api((await AuthApi().Authenticate(new UserAuthenticationRequest { Login = Login, Password = Password }, default)).AccessToken);

        // Skip 0 and take 100 fetch every cashbox in one page, and no sort field is given.
        var cashboxes = await api.GetAvailableCashboxes(new PagingViewQueryRequest<CashboxCriteriaRequest>(new CashboxCriteriaRequest(), 0, 100, null!, true), default);

        Assert.NotEmpty(cashboxes.Data);
        Assert.All(cashboxes.Data, x =>
        {
            // The contract status is cast through int into the domain LicenseStatus, so the two
            // enums must share numeric values, and the expiry dates are converted to local time
            // before EffectiveStatus judges them.
            var license = new License(x.License!.Name!, (LicenseStatus)(int)x.License.Status, x.License.CurrentExpiring?.ToLocalTime(),
                x.License.AllExpiring?.ToLocalTime(), x.License.NextActivationDate, []);
            Assert.Equal(LicenseStatus.Expired, license.EffectiveStatus());
        });
    }

    [Fact]
    public async Task The_handler_sends_the_stored_remote_token_and_none_once_it_has_expired()
    {
        var signedIn = await AuthApi().Authenticate(new UserAuthenticationRequest { Login = Login, Password = Password }, default);
        await using var database = await Database.Create();
        var userId = new UserId(Guid.NewGuid());
        // The token is valid for ten more minutes by local time, so on the first call the handler
        // finds it in force.
        var token = new RemoteAuthToken { UserId = userId, Value = signedIn.AccessToken, ExpiredAt = DateTime.Now.AddMinutes(10) };
        await using (var scope = database.Scope())
        {
            var session = scope.ServiceProvider.GetRequiredService<ISession>();
            // The user is saved before the token that refers to it through UserId.
            await session.SaveAsync(new User(userId, new Phone(Login), "-", "Кассир"), default);
            await session.SaveAsync(token, default);
        }
        // The client sets no Authorization header, so any token on the request comes from the
        // handler, and the handler passes the request on to InnerHandler.
        var api = RestService.For<IRaltefenApi>(new HttpClient(
            new RemoteAuthTokenHandler(database.Services.GetRequiredService<IServiceScopeFactory>()) { InnerHandler = new HttpClientHandler() })
        {
            BaseAddress = new Uri(_baseAddress),
        });

        Assert.NotEmpty(await api.GetBanks(default));

        // The back end still accepts this access token, so a 401 here can only mean the handler
        // saw the stored expiry as past and sent no token. The update runs in a new scope, so the
        // handler reads the changed row.
        token.ExpiredAt = DateTime.Now.AddMinutes(-1);
        await using (var scope = database.Scope())
            await scope.ServiceProvider.GetRequiredService<ISession>().UpdateAsync(token, default);
        var refused = await Assert.ThrowsAsync<ApiException>(() => api.GetBanks(default));
        Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);
    }
    [Fact]
    public async Task A_back_end_out_of_reach_is_a_transient_failure_and_a_refusal_is_not()
    {
        // Binding to port 0 and then stopping the listener gives a port on which nothing listens,
        // so connecting to it is refused.
        using var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var unreachable = new SafeApi<IRaltefenApi>(RestService.For<IRaltefenApi>($"http://127.0.0.1:{closedPort}"), NullLogger<SafeApi<IRaltefenApi>>.Instance);
        // This client reaches the host but sends no token, so its call is refused with 401.
        var unsigned = new SafeApi<IRaltefenApi>(RestService.For<IRaltefenApi>(_baseAddress), NullLogger<SafeApi<IRaltefenApi>>.Instance);

        var offline = await unreachable.Execute(x => x.GetAllUnits(default));
        var refused = await unsigned.Execute(x => x.GetAllUnits(default));

        // A refused connection counts as transient, whereas a 401 from a host that answered does
        // not.
        Assert.True(offline.IsFailure && offline.Error.IsTransient);
        Assert.True(refused.IsFailure && !refused.Error.IsTransient);
    }
}
