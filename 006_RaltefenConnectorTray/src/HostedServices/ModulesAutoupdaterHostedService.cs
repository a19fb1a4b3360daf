/*
 * Keeps built-in modules current in the background. On start it first installs any updates
 * downloaded earlier; if that install fails, the service logs the error and stops without further
 * checks. Otherwise it pauses 30 seconds and removes old download folders. It then asks
 * UpdatesManager for available updates every six hours and downloads those newer than the
 * installed known modules, retrying after five minutes when a pass throws.
 */
using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Connector.Tray.Services.Modules;
using Raltefen.Connector.Tray.Services.Updater;

using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Tray.HostedServices;

/// <summary>
/// Сервис-фоновый отправитель запросов автообновления встроенных модулей
/// </summary>
class ModulesAutoupdaterHostedService(
    UpdatesManager updatesManager,
    IRaltefenModulesManager modules,
    ILogger<ModulesAutoupdaterHostedService> logger) : BackgroundService
{
    private readonly UpdatesManager _updatesManager = updatesManager;
    private readonly IRaltefenModulesManager _modules = modules;
    private readonly ILogger<ModulesAutoupdaterHostedService> _logger = logger;
    private readonly TimeSpan CheckUpdatesInterval = TimeSpan.FromHours(6);
    private readonly TimeSpan CheckFailedUpdateInterval = TimeSpan.FromMinutes(5);

    protected override async Task ExecuteAsync(CancellationToken ct)
    {
        if (_updatesManager.HasAwaitingUpdates)
        {
            _logger.LogInformation("Обнаружены скачанные обновления, ожидающие установки");
            var result = _updatesManager.InstallAwaitingUpdates();
            if (result.IsFailure)
            {
                _logger.LogError($"Ошибка при установке обновлений: {result.Error}");
                return;
            }
        }

        await DelayAfterStart(ct);

        // Очищаем старые временные каталоги при запуске
        _updatesManager.CleanOldDownloads();

        while (!ct.IsCancellationRequested)
        {
            try
            {
                await CheckForUpdates(ct);

                await Task.Delay(CheckUpdatesInterval, ct);
            }
            catch (OperationCanceledException)
            {
                // A cancellation not caused by ct is ignored and the loop checks again at once.
                if (ct.IsCancellationRequested)
                {
                    _logger.LogWarning("Запрошена остановка сервиса автообновления");
                    break;
                }
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Ошибка автообновления. Повторная попытка через 5 минут");
                await Task.Delay(CheckFailedUpdateInterval, ct)
                    .ConfigureAwait(false);
            }
        }
    }

    private Task DelayAfterStart(CancellationToken ct) =>
        Task.Delay(TimeSpan.FromSeconds(30), ct);

    private async Task CheckForUpdates(CancellationToken ct)
    {
        // A failed query is treated as an unreachable server and waits for the next six-hour pass
        // rather than the five-minute retry.
        var result = await _updatesManager.CheckForUpdates(ct);
        if (result.IsFailure)
        {
            // Сервер недоступен - это не критическая ошибка
            // Пропускаем, просто повторим проверку позже
            _logger.LogDebug("Не удалось проверить обновления (сервер недоступен)");
            return;
        }

        var updates = result.Value;

        var toDownload = new List<ModuleUpdate>();
        foreach (var update in updates)
        {
            // Only updates for known modules with a lower installed version are kept; names with
            // no known module are skipped, and duplicate known names make SingleOrDefault throw,
            // which the loop handles as a retry after five minutes.
            var module = _modules.KnownModules.SingleOrDefault(x => x.Name == update.Name);
            if(module != null && module.Version < update.Version)
                toDownload.Add(update);
        }

        if (!toDownload.Any())
        {
            _logger.LogInformation("Нет доступных обновлений");
            return;
        }

        var progress = new Progress<ModuleDownloadProgress>();

        var downloadResult = await _updatesManager.DownloadUpdates(
            toDownload.ToArray(), progress, ct);
        
        if (downloadResult.IsFailure)
        {
            if (ct.IsCancellationRequested)
            {
                _logger.LogWarning("Загрузка обновлений отменена");
            }
            else
            {
                _logger.LogError($"Ошибка автообновления: {downloadResult.Error}");
            }
            return;
        }
    }
}
