using System.Net.Http.Headers;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.Infrastructure.Services.RemoteService;

/// <summary>
/// Sends the remote token stored at the last sign-in as the Bearer Authorization header. With no
/// stored token that is still valid the request goes out without one and the back end refuses it.
/// </summary>
internal class RemoteAuthTokenHandler : DelegatingHandler
{
    private readonly IServiceScopeFactory _scopeFactory;

    public RemoteAuthTokenHandler(IServiceScopeFactory scopeFactory)
    {
        _scopeFactory = scopeFactory;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        if (request.Headers.Authorization is null)
        {
            // The handler outlives requests, so the database is read in a scope of its own.
            await using var scope = _scopeFactory.CreateAsyncScope();
            var session = scope.ServiceProvider.GetRequiredService<ISession>();

            var token = await session.Query<RemoteAuthToken>()
                .Where(x => x.ExpiredAt > DateTime.Now)
                .OrderByDescending(x => x.Id)
                .Select(x => x.Value)
                .FirstOrDefaultAsync(cancellationToken);

            if (token is not null)
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }

        return await base.SendAsync(request, cancellationToken);
    }
}
