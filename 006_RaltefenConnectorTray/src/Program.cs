using Microsoft.Win32;
using Raltefen.Connector.Tray.Services.Modules;
using Raltefen.Connector.Tray.Services;
using Raltefen.Connector.Tray.Services.PInvoke;

namespace Raltefen.Connector.Tray;

internal static class Program
{
    private const string WorkingDirectoryArg = "--working-directory";

    [STAThread]
    private static async Task Main(string[] args)
    {
        // Runs before anything reads the current directory, so the restart arguments and the web
        // server both see the requested path.
        SetWorkingDirectoryIfNeed(args);

        var workingDirectory = Directory.GetCurrentDirectory();

        var arguments = new ArgumentsCollection { { WorkingDirectoryArg, workingDirectory } };

#if WINDOWS
        // Registers a command line for Windows to use on restart that carries the current working
        // directory, so a restarted process starts in the same folder.
        Kernel32.RegisterApplicationRestart(arguments.ToCommandLineString(), Kernel32.ApplicationRestartFlags.NONE);
#endif

        var webServer = new WebServer(args);
#if WINDOWS
        // Stops the web server when the system events thread shuts down.
        SystemEvents.EventsThreadShutdown += async (_, _) => await webServer.Stop();
#endif

        await webServer.Start();
    }

    private static void SetWorkingDirectoryIfNeed(string[] args)
    {
        // The parser puts the leading "--" in front of the name itself.
        var path = CommandLineParser.GetCommandLineArgumentValue(WorkingDirectoryArg.TrimStart('-'), args);
        if (path != null)
            Directory.SetCurrentDirectory(path);
    }
}
