/*
 * Deletes expired refresh tokens in the background: first 30 seconds after start, then about once
 * an hour. Each pass opens a new DI scope, begins a transaction through the unit-of-work service,
 * lets the nested Executor count and bulk-delete the expired rows through the session, and
 * commits. A failed pass is logged and retried after five minutes, and cancelling the host token
 * ends the loop.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Raltefen.Connector.Infrastructure.DataAccess.Sql;
using Raltefen.Connector.Infrastructure.Internal.Entities;
using Raltefen.Connector.UseCases.Services;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using ISession = Raltefen.Connector.Infrastructure.DataAccess.Sql.ISession;

namespace Raltefen.Connector.Tray.HostedServices;

/// <summary>
/// Every hour removes expired refresh tokens, in a fresh scope and transaction per pass.
/// </summary>
internal class RefreshTokensCleanerHostedService : BackgroundService
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<RefreshTokensCleanerHostedService> _logger;

    public RefreshTokensCleanerHostedService(
        IServiceProvider serviceProvider, 
        ILogger<RefreshTokensCleanerHostedService> logger)
    {
        _serviceProvider = serviceProvider;
        _logger = logger;
    }

    protected override async Task ExecuteAsync(CancellationToken ct)
    {
        await DelayAfterStart(ct);

        while (!ct.IsCancellationRequested)
        {
            try
            {
                using (var scope = _serviceProvider.CreateScope())
                {
                    var uow = scope.ServiceProvider.GetRequiredService<IUnitOfWorkService>();
                    // The count and delete run between BeginTransaction and CommitAsync. If
                    // RemoveOld throws, CommitAsync is skipped and the scope is disposed without a
                    // commit.
                    await uow.BeginTransaction(ct);

                    await scope.ServiceProvider.GetRequiredService<Executor>()
                        .RemoveOld(ct);

                    await uow.CommitAsync(ct);
                }

                await Task.Delay(TimeSpan.FromHours(1), ct);
            }
            catch (OperationCanceledException)
            {
                // An OperationCanceledException not caused by the host token does not end the
                // loop, and the next pass starts at once without the hourly wait.
                if (ct.IsCancellationRequested)
                {
                    _logger.LogWarning("Запрошена остановка удаления RefreshToken");
                    break;
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Ошибка удаления RefreshToken. Повторная попытка через 5 минут");
                await Task.Delay(TimeSpan.FromMinutes(5), ct).ConfigureAwait(false);
            }
        }
    }
    
    private Task DelayAfterStart(CancellationToken ct)
    {
        return Task.Delay(TimeSpan.FromSeconds(30), ct);
    }
    
    public class Executor
    {
        private readonly ISession _session;
        private readonly ILogger<Executor> _logger;

        public Executor(ISession session, ILogger<Executor> logger)
        {
            _session = session;
            _logger = logger;
        }

        public async Task RemoveOld(CancellationToken ct)
        {
            // Compares ExpiredAt with the local time from DateTime.Now, so a token is removed only
            // once its expiry is strictly in the past.
            var removingTokensQuery = _session.Query<RefreshToken>()
                .Where(x => x.ExpiredAt < DateTime.Now);
            
            var count = await removingTokensQuery.CountAsync(ct);

            _logger.LogInformation($"Удаление RefreshToken. Количество: {count}");

            if (count > 0)
            {
                // ExecuteDeleteAsync sends one bulk DELETE for the same filter without loading the
                // tokens.
                await removingTokensQuery.ExecuteDeleteAsync(ct);
            }
        }
    }
}
