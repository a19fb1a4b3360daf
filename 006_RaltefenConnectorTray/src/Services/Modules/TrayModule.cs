/*
 * Represents the running tray application itself as a module. It is always installed and running,
 * takes its version from ProductInfo and is located in the current executable's directory. Run
 * starts another instance of the same executable, and Stop ends this process.
 */
using System;
using System.Diagnostics;
using System.IO;
using Raltefen.Connector.Infrastructure.Helpers;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Tray.Services.Modules;

internal class TrayModule : IRaltefenModule
{
    public static class Args
    {
        public const string Mode = "--mode";
        public const string WaitProcess = "--wait-process"; 
    }
    
    public string Name => "tray";
    public string Text => "Raltefen Desktop Служба";
    public bool IsInstalled => true;
    public Version Version => ProductInfo.Version;
    /// <summary>
    /// Derived from the current process's main module, so it is the folder of the running
    /// executable.
    /// </summary>
    public string InstallDirectory => Path.GetDirectoryName(Process.GetCurrentProcess().MainModule!.FileName!)!;
    public bool IsRunning => true;
    public bool IsInstalling => false;

    public Result Run(ArgumentsCollection args)
    {
        var processInfo = new ProcessStartInfo(Process.GetCurrentProcess().MainModule!.FileName!)
        {
            Arguments = args.ToCommandLineString(),
            UseShellExecute = true,
            WorkingDirectory = InstallDirectory,
        };
        
        try
        {
            var process = Process.Start(processInfo);
            if (process == null)
            {
                return Result.Failure("Не удалось запустить модуль");
            }
            return Result.Success();
        }
        catch (Exception ex)
        {
            return Result.Failure("Не удалось запустить модуль: " + ex.Message);
        }
    }

    public void Stop()
    {
        // Ends the whole process at once, so no code after a Stop call runs.
        Environment.Exit(0);
    }

    public void PrepareToInstall(bool ensureStopped)
    {
    }

    public (string Key, string Value)[] LastRunArgs
    {
        get {
            var commandLineArgs = Environment.GetCommandLineArgs();
            // Joining with spaces loses the original quoting, and only key=value tokens survive,
            // e.g. "C:\app.exe --mode=x" gives only ("--mode", "x").
            return ArgumentsCollection.Parse(string.Join(" ", commandLineArgs)).ToArray();
        }
    }
}
