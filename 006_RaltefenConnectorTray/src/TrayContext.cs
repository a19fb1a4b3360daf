/*
 * Runs the Windows tray icon: it builds the NotifyIcon and its menu, opens the front end according
 * to the startup mode, and shows balloon-tip notifications. Menu clicks and cross-process commands
 * lead to OpenRaltefenBrowser or OpenDefaultBrowser, which launch the installed modules or fall
 * back to the UpdateForm updater when a module is missing. The startup mode comes from
 * configuration or, when that is Default, from the saved AppSettings, which the mode submenu
 * rewrites. Calls from other threads reach the UI through the context menu's control handle.
 */
using Raltefen.Connector.Tray.Configurations;
using Raltefen.Connector.Tray.Forms;
using Raltefen.Connector.Tray.Services;
using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Connector.Tray.Services.Config;
using Raltefen.Connector.Tray.Services.Modules;
using Raltefen.Connector.Tray.Services.PInvoke;
using Raltefen.Connector.Tray.Properties;
using Microsoft.Extensions.Hosting;
using System.Diagnostics;
using Application = System.Windows.Forms.Application;
using ApplicationContext = System.Windows.Forms.ApplicationContext;
using Raltefen.Connector.Infrastructure.Helpers;

namespace Raltefen.Connector.Tray;

internal class TrayContext : ApplicationContext, IUserNotificator
{
    /// <summary>
    /// The single icon holds the menu, the tooltip text that serves as the balloon title, and the
    /// menu control used for thread marshalling.
    /// </summary>
    private readonly NotifyIcon _trayIcon;
    private readonly IRaltefenModulesManager _modules;
    private readonly ApplicationConfig _applicationConfig;
    private readonly ILogger<TrayContext> _logger;
    private readonly IServiceProvider _serviceProvider;
    private readonly IHostApplicationLifetime _host;
    private readonly AppSettings _settings;

    public TrayContext(IRaltefenModulesManager modules,
        IHostApplicationLifetime applicationLifetime,
        ApplicationConfig applicationConfig,
        ApplicationStartupConfig startupConfig,
        ILogger<TrayContext> logger,
        IServiceProvider serviceProvider,
        IHostApplicationLifetime host)
    {
        _modules = modules;
        _applicationConfig = applicationConfig;
        // Settings come from the shared AppSettings instance. Menu changes are saved there and
        // read at the next start.
        _settings = AppSettings.Instance;
        _logger = logger;
        _serviceProvider = serviceProvider;
        _host = host;

        _trayIcon = new NotifyIcon
        {
            Icon = Properties.Resources.icon,
            ContextMenuStrip = new ContextMenuStrip(),
            Visible = true,
            Text = $"Raltefen Desktop {ProductInfo.Version.ToString(3)}"
        };

        _trayIcon.ContextMenuStrip.Items.AddRange(new ToolStripItem[]
        {
            new ToolStripMenuItem("Открыть приложение", null, (_, _) => OpenRaltefenBrowser()),
            new ToolStripSeparator(),
            new ToolStripMenuItem("Режим запуска", null, (_, _) => { })
            {
                DropDownItems =
                {
                    new ToolStripMenuItem("Приложение", null, SetDesktopShortcutMode)
                    {
                        // Tag carries the mode the handler stores. CheckOnClick is off, so only
                        // SetDesktopShortcutMode sets the check marks.
                        Tag = StartupMode.RaltefenBrowser,
                        CheckOnClick = false,
                        Checked = _settings.StartupMode == StartupMode.RaltefenBrowser
                    },
                    new ToolStripMenuItem("Служба", null, SetDesktopShortcutMode)
                    {
                        Tag = StartupMode.Tray,
                        CheckOnClick = false,
                        Checked = _settings.StartupMode == StartupMode.Tray
                    },
                }
            },
            new ToolStripMenuItem("Проверить обновления", null, CheckForUpdates),
            new ToolStripMenuItem("Выход", null, Exit, "EXIT")
        });

        // Create the menu handle on the UI thread now so InvokeOnUIThread can marshal calls
        // before the menu is first shown.
        _ = _trayIcon.ContextMenuStrip.Handle;

        // When the WinForms message loop ends, the generic host stops too, so the web server and
        // hosted services shut down with the tray.
        Application.ApplicationExit += (_, _) => applicationLifetime.StopApplication();
       
        Information($"Приложение запущено - v.{ProductInfo.Version.ToString(3)}");

        // This runs in the constructor, so the chosen front end opens as soon as the container
        // first resolves TrayContext.
        ApplyStartupConfig(startupConfig);

        // Another process can send "OpenRaltefenBrowser" to bring up the front end; any other
        // command is ignored. Listening stops when the host starts stopping.
        CrossProcessCommunication.OnCommandReceived(command =>
        {
            if (command == "OpenRaltefenBrowser")
            {
                OpenRaltefenBrowser();
            }
        }, _host.ApplicationStopping);
    }

    private void SetDesktopShortcutMode(object? sender, EventArgs e)
    {
        var menuItem = (ToolStripMenuItem)sender!;
        // Clicking the mode that is already checked changes nothing and saves nothing.
        if (menuItem.Checked) return;
        var mode = (StartupMode)menuItem.Tag!;
        _settings.StartupMode = mode;
        _settings.Save();
        menuItem.Checked = true;
        // Unchecks the sibling items in the same submenu, so one mode stays checked. This menu
        // offers only RaltefenBrowser and Tray and applies from the next start.
        foreach (var item in ((ToolStripMenuItem)menuItem.OwnerItem!).DropDownItems.OfType<ToolStripMenuItem>())
        {
            if (item != menuItem)
            {
                item.Checked = false;
            }
        }

        _logger.LogInformation("Режим запуска изменен на {Mode}", mode);
    }

    private void ApplyStartupConfig(ApplicationStartupConfig startupConfig)
    {
        // A configured mode overrides the saved one. For example, with mode Tray configured and
        // RaltefenBrowser saved, only the log line is written and nothing opens. If the saved
        // value is itself Default, no case matches and nothing happens.
        var startupMode = startupConfig.Mode == StartupMode.Default ? _settings.StartupMode : startupConfig.Mode;

        switch (startupMode)
        {
            case StartupMode.RaltefenBrowser:
            {
                _logger.LogInformation("Приложение запускается в режиме RaltefenBrowser");
                OpenRaltefenBrowser();
                break;
            }

            case StartupMode.DefaultBrowser:
            {
                _logger.LogInformation("Приложение запускается в режиме DefaultBrowser");
                OpenDefaultBrowser();
                break;
            }

            case StartupMode.Tray:
            {
                _logger.LogInformation("Приложение запускается в режиме Tray");
                break;
            }
        }
    }

    private void OpenRaltefenBrowser()
    {
        // The bundled browser needs both the browser and the front-end modules. The URL is built
        // for the installed front-end version.
        if (_modules.Browser.IsInstalled && _modules.Frontend.IsInstalled)
        {
            var result = _modules.Browser.Run(new ArgumentsCollection
            {
                { "--url", _applicationConfig.FrontendUrl(_modules.Frontend.Version) }
            });

            // A failed launch is only logged, so the user sees no balloon.
            if (result.IsFailure)
                _logger.LogError("Open browser error: {Error}", result.Error);
        }
        else
        {
            // The balloon appears first, then the updater runs with forceInstall set to true.
            Information("Этот модуль ещё не установлен. Проверка обновлений...");
            // The updater gets "--mode RaltefenBrowser" so that after installing, the app restarts
            // straight into the bundled browser.
            _serviceProvider.GetRequiredService<UpdateForm>().ShowUpdater(true,
                new ArgumentsCollection { { "--mode", StartupMode.RaltefenBrowser.ToString() } });
        }
    }

    private void OpenDefaultBrowser()
    {
        if (_modules.Frontend.IsInstalled)
        {
            // Passing the URL to explorer.exe opens it in the system's default browser. Only the
            // front-end module has to be installed.
            Process.Start("explorer.exe", _applicationConfig.FrontendUrl(_modules.Frontend.Version));
        }
        else
        {
            Information("Этот модуль ещё не установлен. Проверка обновлений...");
            // Passes DefaultBrowser as the mode for after the update, matching the path that found
            // the module missing.
            _serviceProvider.GetRequiredService<UpdateForm>().ShowUpdater(true,
                new ArgumentsCollection { { "--mode", StartupMode.DefaultBrowser.ToString() } });
        }
    }

    private void CheckForUpdates(object? sender, EventArgs e)
    {
        var updateForm = _serviceProvider.GetRequiredService<UpdateForm>();
        var menuItem = (ToolStripMenuItem)sender!;
        // The item is disabled while ShowUpdater runs and re-enabled once the call returns, so it
        // cannot start a second check during the call.
        menuItem.Enabled = false;

        // Unlike the missing-module paths, forceInstall is false here, and the mode passed on
        // after an update is RaltefenBrowser.
        updateForm.ShowUpdater(forceInstall: false,
            runAfterUpdateArgs: new ArgumentsCollection { { "--mode", StartupMode.RaltefenBrowser.ToString() } });

        menuItem.Enabled = true;
    }

    /// <summary>
    /// Disabling the item keeps repeated clicks from calling StopApplication again while the host
    /// shuts down.
    /// </summary>
    private void Exit(object? sender, EventArgs e)
    {
        ((ToolStripMenuItem)sender!).Enabled = false;
        _host.StopApplication();
    }

    public void Information(string message)
    {
        // The balloon uses a 5000 ms timeout and takes its title from the tooltip text, which is
        // the product name and version.
        _trayIcon.ShowBalloonTip(5000, _trayIcon.Text, message, ToolTipIcon.Info);
    }

    public void Warning(string message)
    {
        _trayIcon.ShowBalloonTip(5000, _trayIcon.Text, message, ToolTipIcon.Warning);
    }

    public void InvokeOnUIThread(Action action)
    {
        var menu = _trayIcon.ContextMenuStrip;
        // Once the menu is disposed, for example during shutdown, the action is dropped with a
        // warning instead of running.
        if (menu == null || menu.IsDisposed)
        {
            _logger.LogWarning("Попытка вызова UI действия после dispose ContextMenuStrip");
            return;
        }

        // Invoke blocks the calling thread until the UI thread has run the action.
        if (menu.InvokeRequired)
            menu.Invoke(action);
        else
            action();
    }

    public T? InvokeOnUIThread<T>(Func<T> func)
    {
        var menu = _trayIcon.ContextMenuStrip;
        if (menu == null || menu.IsDisposed)
        {
            _logger.LogWarning("Попытка вызова UI функции после dispose ContextMenuStrip");
            // Callers get default(T), such as null or 0, when the menu is gone, and cannot tell
            // this apart from a real default result.
            return default;
        }

        return menu.InvokeRequired ? menu.Invoke(func) : func();
    }
}
