/*
 * Runs the WinForms tray on its own STA thread inside the generic host. ExecuteAsync starts that
 * thread and returns a task that stays pending until host shutdown. At shutdown a cancellation
 * callback flags disposal and ends the TrayContext message loop.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

using System.Diagnostics.CodeAnalysis;

namespace Raltefen.Connector.Tray.HostedServices;

[SuppressMessage("Style", "IDE0060:Удалите неиспользуемый параметр", Justification = "<Ожидание>")]
class WinFormApplicationHostedService : BackgroundService
{
    private readonly System.IServiceProvider _serviceProvider;
    private readonly Thread _uiThread;
    private TrayContext? _trayContext;
    volatile bool _disposing = false;

    public WinFormApplicationHostedService(System.IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _uiThread = new(UIThreadStart);
        _uiThread.SetApartmentState(ApartmentState.STA);
    }

    protected override Task ExecuteAsync(CancellationToken ct)
    {
        ct.Register(_ =>
        {
            _disposing = true;
            _trayContext?.ExitThread();
        }, null);
        _uiThread.Start();
        // A delay of -1 waits without a time limit, so this task ends only through cancellation.
        return Task.Delay(-1, ct);
    }

    void UIThreadStart()
    {
        try
        {
            ApplicationConfiguration.Initialize();
            Application.SetHighDpiMode(HighDpiMode.PerMonitorV2);
            // A shutdown that arrived before this point skips starting the message loop.
            if (_disposing)
                return;
            _trayContext = _serviceProvider.GetRequiredService<TrayContext>();
            Application.Run(_trayContext);
        }
        catch (ObjectDisposedException)
        { }
    }

    public override void Dispose()
    {
        _disposing = true;
        base.Dispose();
    }
}
