/*
 * Holds the browser, frontend and tray modules received by injection and exposes them by name and
 * as one array. When the manager is disposed, it disposes every module that implements
 * IDisposable.
 */
using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Connector.Tray.Services.Modules;

namespace Raltefen.Connector.Tray.Services;

internal class RaltefenModulesManager : IRaltefenModulesManager, IDisposable
{
    public RaltefenModulesManager(
        BrowserModule browser,
        FrontendModule frontend,
        TrayModule tray)
    {
        this.Browser = browser;
        this.Frontend = frontend;
        this.Tray = tray;
    }
    
    public IRaltefenModule Browser { get; }
    public IRaltefenModule Frontend { get; }
    public IRaltefenModule Tray { get; }

    /// <summary>
    /// A new array is built on each access, in the order tray, browser, frontend, which is also the
    /// disposal order.
    /// </summary>
    public IRaltefenModule[] KnownModules => [Tray, Browser, Frontend];

    public void Dispose()
    {
        foreach (IRaltefenModule module in KnownModules)
        {
            if (module is IDisposable disposable)
                disposable.Dispose();
        }
    }
}
