/*
 * Base for external modules installed under ProductInfo.ModulesDirectory in a folder named after
 * the module and described by module.json. Installed state, version and run file are read again
 * from that file on every access. Run starts the run file through the shell and records the
 * process id and arguments. Stop kills the recorded or path-matched process together with anything
 * else running from the install directory. PrepareToInstall sets IsInstalling, and Run refuses to
 * start while that flag is true.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.Json;
using Raltefen.Connector.Infrastructure.Helpers;
using Raltefen.Connector.Utils;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Tray.Services.Modules;

internal abstract class CommonRaltefenModule : IRaltefenModule, IDisposable
{
    /// <summary>
    /// Makes the check-and-set of IsInstalling atomic, so only one concurrent PrepareToInstall call
    /// goes on to stop the module.
    /// </summary>
    private readonly object _installLock = new();
    
    /// <summary>
    /// Id of the process from the last Run; Stop prefers it among path-matched processes and then
    /// clears it.
    /// </summary>
    private int? _knownProcessId;
    private ArgumentsCollection _lastRunArguments = new();

    public bool IsInstalling { get; private set; }

    /// <summary>
    /// A missing, blank or malformed module.json all give null, so callers treat each case as "not
    /// installed".
    /// </summary>
    private InstalledModuleInfo? ReadModuleInfo()
    {
        var path = Path.Combine(InstallDirectory, "module.json");
        if (!File.Exists(path))
        {
            return null;
        }
        var json = File.ReadAllText(path);
        if (string.IsNullOrWhiteSpace(json))
        {
            return null;
        }
        try
        {
            var info = JsonSerializer.Deserialize<InstalledModuleInfo>(json);
            return info;
        }
        catch (JsonException)
        {
            return null;
        }
    }

    /// <summary>
    /// Reads module.json on every call; a directory without a valid file counts as not installed.
    /// </summary>
    public bool IsInstalled => Directory.Exists(InstallDirectory) && ReadModuleInfo() != null;
    public abstract string Name { get; }
    public string InstallDirectory => Path.Combine(ProductInfo.ModulesDirectory, Name);
    public abstract string Text { get; }
    
    private string? ApplicationPath
    {
        get {
            var info = ReadModuleInfo();
            if (info == null)
            {
                return null;
            }
            if (info.ApplicationRunFile == null)
            {
                return null;
            }
            // ApplicationRunFile is relative, e.g. "app.exe" resolves to
            // <ModulesDirectory>/<Name>/app.exe.
            return Path.Combine(InstallDirectory, info.ApplicationRunFile);
        }
    }
    public Version? Version => ReadModuleInfo()?.Version;
    /// <summary>
    /// Matches any process started from the run file, including ones this instance did not start.
    /// </summary>
    public virtual bool IsRunning
    {
        get {
            if (!IsInstalled)
            {
                return false;
            }
            if (ApplicationPath == null)
            {
                return false;
            }
            
            var processes = ApplicationPath.FindProcessByApplicationPath();
            return processes.Any();
        }
    }

    public (string Key, string Value)[] LastRunArgs => _lastRunArguments.ToArray();
    
    public virtual Result Run(ArgumentsCollection args)
    {
        // The installing check comes first, so a module being updated reports that state instead
        // of "not installed".
        if (IsInstalling)
        {
            return Result.Failure($"Невозможно запустить модуль {Name}: выполняется установка обновления");
        }

        if (!IsInstalled)
        {
            return Result.Failure($"Модуль {Name} не установлен");
        }

        var processInfo = new ProcessStartInfo(ApplicationPath)
        {
            Arguments = args.ToCommandLineString(),
            UseShellExecute = true,
            WorkingDirectory = Path.GetDirectoryName(ApplicationPath),
        };

        try
        {
            var process = Process.Start(processInfo);
            // Recorded before the null check, so a failed start leaves the id null.
            _knownProcessId = process?.Id;
            if (process == null)
            {
                return Result.Failure("Не удалось запустить модуль");
            }

            // Arguments are kept only after a successful start; LastRunArgs returns a copy as an
            // array.
            _lastRunArguments = args;

            return Result.Success();
        }
        catch (Exception ex)
        {
            return Result.Failure("Не удалось запустить модуль: " + ex.Message);
        }
    }

    public virtual void Stop()
    {
        var processes = ApplicationPath.FindProcessByApplicationPath();
        if (_knownProcessId != null)
        {
            // HasExited can throw for processes that cannot be inspected; such processes are
            // treated as not matching.
            var runningProcess = processes.FirstOrDefault(x =>
            {
                try
                {
                    return x.Id == _knownProcessId && !x.HasExited;
                }
                catch
                {
                    return false;
                }
            });
            if (runningProcess != null)
            {
                processes = new[] { runningProcess };
            }
        }

        // Adds processes running from the install directory, skipping those already listed, so
        // helper processes are killed too.
        var processesRunningFromDirectory = InstallDirectory.FindProcessesRunningFromDirectory()
            .Where(x => processes.All(p => p.Id != x.Id));
        processes = processes.Concat(processesRunningFromDirectory).ToArray();
        
        foreach (var p in processes)
        {
            try
            {
                if (!p.HasExited)
                {
                    p.Kill();
                    // Waits up to 10 seconds per process; errors are swallowed so one failure does
                    // not stop the rest from being killed.
                    p.WaitForExit(10000);
                }
            }
            catch
            {
                // ignored
            }
        }

        _knownProcessId = null;
    }

    public virtual void PrepareToInstall(bool ensureStopped)
    {
        lock (_installLock)
        {
            if (IsInstalling)
            {
                return;
            }

            // Within this class, IsInstalling is only ever set to true.
            IsInstalling = true;
        }

        if (ensureStopped)
        {
            if (IsRunning)
            {
                Stop();
            }
        }
    }

    public void Dispose()
    {
        // Stops any process started from the run file, not just one this instance started.
        if (IsRunning)
        {
            Stop();
        }
    }
}
