/*
 * Polls in the background and prompts for pending updates only when four conditions hold:
 * downloaded updates are waiting, local time is inside the configured hourly window, enough hours
 * have passed since the last prompt, and the user has been idle long enough. The prompt is
 * ForcedUpdatePromptForm, shown on the tray's UI thread. Agreement in the dialog, including its
 * auto-install countdown, leads to UpdatesManager.InstallAwaitingUpdates. Settings are read from
 * AppSettings.Instance on every pass, except the Enabled flag, which is checked once at start.
 * Idle time is the shorter of system input idleness and the time since the last tracked API
 * activity.
 */
using Raltefen.Connector.Tray.Configurations;
using Raltefen.Connector.Tray.Services;
using Raltefen.Connector.Tray.Services.Updater;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Tray.HostedServices;

/// <summary>
/// Сервис принудительного применения обновлений.
/// Периодически проверяет условия и показывает форму установки обновлений.
/// </summary>
class ForcedUpdateHostedService(
    UpdatesManager updatesManager,
    IUserIdleTimeProvider userIdleTimeProvider,
    ILastActivityTracker lastActivityTracker,
    IServiceProvider serviceProvider,
    ILogger<ForcedUpdateHostedService> logger) : BackgroundService
{
    private readonly UpdatesManager _updatesManager = updatesManager;
    private readonly IUserIdleTimeProvider _userIdleTimeProvider = userIdleTimeProvider;
    private readonly ILastActivityTracker _lastActivityTracker = lastActivityTracker;
    private readonly IServiceProvider _serviceProvider = serviceProvider;
    private readonly ILogger<ForcedUpdateHostedService> _logger = logger;
    private readonly AppSettings _settings = AppSettings.Instance;
    /// <summary>
    /// MinValue lets the first qualifying check prompt at once; the value is set before the dialog
    /// is shown, so a cancelled prompt also starts the waiting period.
    /// </summary>
    private DateTime _lastPromptAttempt = DateTime.MinValue;

    protected override async Task ExecuteAsync(CancellationToken ct)
    {
        if (!_settings.ForcedUpdate.Enabled)
        {
            _logger.LogInformation("Принудительные обновления отключены в настройках");
            return;
        }

        while (!ct.IsCancellationRequested)
        {
            try
            {
                // The delay comes before the check, so the first prompt can appear no sooner than
                // one CheckIntervalMinutes after start.
                await Task.Delay(TimeSpan.FromMinutes(_settings.ForcedUpdate.CheckIntervalMinutes), ct);
                await CheckAndPromptForUpdateAsync(ct);
            }
            catch (OperationCanceledException) when (ct.IsCancellationRequested)
            {
                _logger.LogInformation("ForcedUpdateHostedService остановлен");
                break;
            }
            catch (Exception ex)
            {
                // Any other failure is logged and the loop carries on to the next interval.
                _logger.LogError(ex, "Ошибка в ForcedUpdateHostedService");
            }
        }
    }

    /// <summary>
    /// Проверяет условия и показывает форму установки обновлений при необходимости.
    /// </summary>
    private async Task CheckAndPromptForUpdateAsync(CancellationToken ct)
    {
        if (!_updatesManager.HasAwaitingUpdates)
            return;

        var now = TimeOnly.FromDateTime(DateTime.Now);
        var windowStart = new TimeOnly(_settings.ForcedUpdate.WindowStartHour, 0);
        var windowEnd = new TimeOnly(_settings.ForcedUpdate.WindowEndHour, 0);
        
        // Both ends are whole hours and inclusive: with hours 2 and 5, checks from 02:00 up to
        // exactly 05:00 pass, and anything later does not.
        if (now < windowStart || now > windowEnd)
            return;

        var minTimeBetweenPrompts = TimeSpan.FromHours(_settings.ForcedUpdate.MinHoursBetweenPrompts);
        if (DateTime.Now - _lastPromptAttempt < minTimeBetweenPrompts)
            return;

        var systemIdleTime = _userIdleTimeProvider.GetIdleTime();
        
        var timeSinceApiActivity = DateTime.Now - _lastActivityTracker.LastActivityTime;
        
        // Taking the smaller value means recent activity on either side blocks the prompt: 40
        // minutes without input but an API call 10 minutes ago gives 10, which fails a
        // RequiredIdleMinutes of 30.
        var actualIdleTime = systemIdleTime < timeSinceApiActivity ? systemIdleTime : timeSinceApiActivity;
        
        var requiredIdle = TimeSpan.FromMinutes(_settings.ForcedUpdate.RequiredIdleMinutes);
        
        if (actualIdleTime < requiredIdle)
        {
            _logger.LogDebug("Бездействие недостаточно для принудительного обновления. Системное: {SystemIdle}, API: {ApiIdle}", 
                systemIdleTime, timeSinceApiActivity);
            return;
        }

        _logger.LogInformation("Условия для принудительного обновления выполнены. Бездействие: {IdleTime}", actualIdleTime);

        _lastPromptAttempt = DateTime.Now;

        // Awaiting here keeps this pass, and so the polling loop, paused until the dialog closes.
        var result = await ShowPromptFormAsync(ct);

        if (result == DialogResult.OK)
        {
            _logger.LogInformation("Пользователь согласился на установку обновлений");
            _updatesManager.InstallAwaitingUpdates();
        }
        else
        {
            _logger.LogInformation("Пользователь отменил установку обновлений");
        }
    }

    /// <summary>
    /// Показывает форму принудительного обновления на UI потоке.
    /// </summary>
    private Task<DialogResult> ShowPromptFormAsync(CancellationToken ct)
    {
        // Failures in showing the form or in reaching the UI thread are logged and reported as
        // Cancel, so no install follows them.
        var tcs = new TaskCompletionSource<DialogResult>();
        var trayContext = _serviceProvider.GetRequiredService<TrayContext>();

        try
        {
            trayContext.InvokeOnUIThread(() =>
            {
                try
                {
                    var form = _serviceProvider.GetRequiredService<Forms.ForcedUpdatePromptForm>();
                    var result = form.ShowDialog();
                    tcs.SetResult(result);
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, "Ошибка при отображении формы принудительного обновления");
                    tcs.SetResult(DialogResult.Cancel);
                }
            });
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Ошибка при вызове UI потока");
            tcs.SetResult(DialogResult.Cancel);
        }

        return tcs.Task;
    }
}
