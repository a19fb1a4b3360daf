using Raltefen.Connector.UseCases.Services.OfflineSync;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Tray.HostedServices;

/// <summary>
/// Every minute sends the operations queued while offline, in a fresh scope per pass.
/// </summary>
internal class GoToOnlineHostedService : BackgroundService
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<GoToOnlineHostedService> _logger;

    public GoToOnlineHostedService(
        IServiceProvider serviceProvider,
        ILogger<GoToOnlineHostedService> logger)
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
                    var syncQueue = scope.ServiceProvider.GetRequiredService<ISyncQueueService>();
                    if (await syncQueue.HasPendingEventsAsync(ct))
                    {
                        var state = await syncQueue.UploadAsync(ct);
                        if (state.Error != null)
                            _logger.LogWarning("Не удалось отправить офлайн-операции: {Error}. Отправлено {Sent} из {Total}",
                                state.Error, state.SentEvents, state.TotalEvents);
                        else
                            _logger.LogInformation("Офлайн-операции отправлены: {Sent} из {Total}",
                                state.SentEvents, state.TotalEvents);
                    }
                }

                await Task.Delay(TimeSpan.FromMinutes(1), ct);
            }
            catch (OperationCanceledException)
            {
                if (ct.IsCancellationRequested)
                {
                    _logger.LogWarning("Запрошена остановка отправки офлайн-операций");
                    break;
                }
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Ошибка отправки офлайн-операций. Повторная попытка через 5 минут");
                await Task.Delay(TimeSpan.FromMinutes(5), ct).ConfigureAwait(false);
            }
        }
    }

    private Task DelayAfterStart(CancellationToken ct)
    {
        return Task.Delay(TimeSpan.FromSeconds(30), ct);
    }
}
