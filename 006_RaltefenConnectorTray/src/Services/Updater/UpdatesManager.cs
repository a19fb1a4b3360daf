/*
 * Checks a remote source for module updates, downloads each one into the downloads folder, records
 * the finished files as awaiting updates in the persisted settings, and installs them by unpacking
 * zip archives or by starting msi or exe installers. CheckForUpdates yields ModuleUpdate records.
 * DownloadUpdates turns them into DownloadedModuleUpdate records with local paths. InstallUpdates,
 * or InstallAwaitingUpdates on a later start, consumes those records. Only one download batch runs
 * at a time, guarded by a semaphore, while every registered progress tracker receives the progress
 * of whichever batch is running. Non-tray modules are installed before the tray, and the current
 * tray instance is stopped at the end of a successful install.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Compression;
using System.Runtime.ExceptionServices;
using System.Text.Json;
using Raltefen.Connector.Tray.Configurations;
using Raltefen.Connector.Tray.Services.Base;
using Raltefen.Connector.Tray.Services.Modules;
using Raltefen.Connector.Infrastructure.Helpers;
using Raltefen.Connector.Infrastructure.Services;
using Raltefen.Contracts.RaltefenDesktop;
using CSharpFunctionalExtensions;
using Downloader;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Raltefen.Connector.Tray.Services.Updater;

internal class UpdatesManager(IServiceScopeFactory scopeFactory, IRaltefenModulesManager modules,
    ILogger<UpdatesManager> logger) : IDisposable
{
    private readonly IServiceScopeFactory _scopeFactory = scopeFactory;
    private readonly IRaltefenModulesManager _modules = modules;
    /// <summary>
    /// Settings come from the process-wide AppSettings instance, which must already be set when
    /// this class is constructed; the null-forgiving operator suppresses the null check.
    /// </summary>
    private readonly AppSettings _settings = AppSettings.Instance!;
    private readonly ILogger<UpdatesManager> _logger = logger;
    /// <summary>
    /// An initial count of 1 makes this a mutex over DownloadUpdates, so a second batch waits
    /// instead of failing.
    /// </summary>
    private readonly SemaphoreSlim _locker = new(1);
    /// <summary>
    /// Holds the trackers of every caller inside or waiting on DownloadUpdates; each progress event
    /// of the running batch is sent to all of them.
    /// </summary>
    private readonly ConcurrentBag<IProgress<ModuleDownloadProgress>> _progressTrackers = new();
    /// <summary>
    /// CleanOldDownloads compares this limit against each file's last write time.
    /// </summary>
    private readonly int _maxFileAgeInDays = 14;
    private bool _disposed;
    /// <summary>
    /// Read from persisted settings, so updates downloaded but not installed are still reported
    /// after a restart.
    /// </summary>
    public bool HasAwaitingUpdates => _settings.AwaitingUpdates.Any();

    /// <summary>
    /// Returns the source's failure unchanged; otherwise it maps every module the source lists,
    /// without comparing against installed versions.
    /// </summary>
    public async Task<Result<ModuleUpdate[]>> CheckForUpdates(CancellationToken ct)
    {
        // The source is resolved from a new scope on each check, and the scope is disposed when
        // the method returns.
        using var scope = _scopeFactory.CreateScope();
        var source = scope.ServiceProvider.GetRequiredService<IModulesUpdatesSource>();

        _logger.LogInformation("Проверка наличия обновлений");
        // For example, a 64-bit process on OS build 19045 sends x64 and 19045 together with the
        // tray's current version.
        var arch = Environment.Is64BitProcess ? "x64" : "x86";
        var timeBuildNumber = Environment.OSVersion.Version.Build;
        var result = await source.GetUpdatesAsync(arch, _modules.Tray.Version.ToString(), timeBuildNumber, ct);
        if (result.IsFailure)
            return result.ConvertFailure<ModuleUpdate[]>();

        var updates = result.Value;
        _logger.LogInformation("Доступные версии модулей: {Modules}",
            string.Join(", ", updates.Modules.Select(x => $"{x.Name} {x.Version}")));

        return updates.Modules
            .Select(x => new ModuleUpdate
            {
                Name = x.Name,
                Version = new Version(x.Version),
                ReleaseDate = x.ReleaseDate,
                DownloadUrl = x.DownloadUrl,
                ApplicationRunFile = x.ApplicationRunFile
            })
            .ToArray();
    }

    /// <summary>
    /// Downloads the modules in order and stops at the first failure or exception; the modules are
    /// saved as awaiting updates and returned only when all of them succeed.
    /// </summary>
    public async Task<Result<DownloadedModuleUpdate[]>> DownloadUpdates(
        ModuleUpdate[] modules,
        IProgress<ModuleDownloadProgress> progressTracker,
        CancellationToken ct)
    {
        // An empty input returns at once without registering the tracker or taking the semaphore.
        if (!modules.Any())
            return Array.Empty<DownloadedModuleUpdate>();

        // The tracker is registered before waiting, so a caller blocked behind a running batch
        // still receives that batch's progress.
        _progressTrackers.Add(progressTracker);

        // If ct is cancelled while waiting, OperationCanceledException propagates before the
        // semaphore is acquired, so there is nothing to release.
        await _locker.WaitAsync(ct);
        // Each file gets up to 5 retries on failover and a 5-minute request timeout, which is
        // 300000 ms, with no disk space reserved ahead of the download.
        var config = new DownloadConfiguration
        {
            MaxTryAgainOnFailover = 5,
            ReserveStorageSpaceBeforeStartingDownload = false,
            RequestConfiguration = {Timeout = (int) TimeSpan.FromMinutes(5).TotalMilliseconds}
        };
        _logger.LogInformation("Скачивание обновлений");

        var downloadedModules = new List<DownloadedModuleUpdate>(modules.Length);
        foreach (var module in modules)
        {
            Exception? exception = null;
            DownloadService? downloader = null;
            try
            {
                // A new DownloadService per module keeps the event handlers and transfer state of
                // one file apart from the next.
                downloader = new DownloadService(config);

                var result = await DownloadSingleModule(module, downloader, ct);
                if (result.IsFailure)
                {
                    // Every early exit removes a tracker and releases the semaphore itself,
                    // because no using block does it.
                    _progressTrackers.TryTake(out progressTracker!);
                    _locker.Release();
                    return result.ConvertFailure<DownloadedModuleUpdate[]>();
                }

                downloadedModules.Add(result.Value);
            }
            catch (Exception ex)
            {
                // The exception is held until the downloader has been disposed in finally, and is
                // rethrown below.
                exception = ex;
            }
            finally
            {
                if (downloader is not null)
                    await downloader.DisposeAsync();
            }

            if (exception is not null)
            {
                _progressTrackers.TryTake(out progressTracker!);
                _locker.Release();
                // Rethrows with the original stack trace after the tracker and semaphore have been
                // handled.
                ExceptionDispatchInfo.Capture(exception).Throw();
            }
        }

        // Persisted before returning, so InstallAwaitingUpdates can find these files on a later
        // start if they are not installed now.
        SetAwaitingUpdates(downloadedModules.ToArray());
        _progressTrackers.TryTake(out progressTracker!);
        _locker.Release();

        return downloadedModules.ToArray();
    }

    /// <summary>
    /// A mutable holder lets the started handler record the server's size and the completed handler
    /// read it.
    /// </summary>
    private class RemoteFileInfo
    {
        public long Size { get; set; }
    }

    /// <summary>
    /// Downloads to a .tmp file that is renamed on completion. A same-sized file already in the
    /// downloads folder is reused by cancelling the transfer. The result rests on the
    /// downloadSucceeded flag set by the handlers, not on whether the download call returned
    /// normally.
    /// </summary>
    private async Task<Result<DownloadedModuleUpdate>> DownloadSingleModule(ModuleUpdate module,
        DownloadService downloader, CancellationToken ct)
    {
        _logger.LogInformation("Скачивание обновления модуля {ModuleName} версии {Version}", module.Name,
            module.Version);

        // Only the last segment of the URL path is used, ignoring any query string; for example, a
        // path ending in /files/mod.zip gives mod.zip.
        var fileName = Path.GetFileName(new Uri(module.DownloadUrl).LocalPath);
        var downloadedPath = Path.Combine(ProductInfo.DownloadsDirectory, fileName);
        var downloadingPath = $"{downloadedPath}.tmp";

        var downloadSucceeded = false;
        var remoteFileInfo = new RemoteFileInfo();
        // When the final file already exists, a size that differs from the server's deletes the
        // file and lets the transfer go on, while an equal size cancels the transfer and marks the
        // module as downloaded.
        EventHandler<DownloadStartedEventArgs> onDownloadStarted = (_, e) =>
        {
            var downloadedFile = new FileInfo(downloadedPath);
            if (downloadedFile.Exists == false)
                return;

            remoteFileInfo.Size = e.TotalBytesToReceive;
            if (downloadedFile.Length != remoteFileInfo.Size)
            {
                _logger.LogWarning("Файл обновления модуля {ModuleName} существует, но отличается от файла на сервере",
                    module.Name);

                try
                {
                    downloadedFile.Delete();
                }
                catch (IOException ex)
                {
                    _logger.LogDebug(ex, "Не удалось удалить файл {FileName}, возможно уже удалён", downloadedFile.Name);
                }

                return;
            }

            // The flag is set here rather than in the completed handler, because that handler
            // returns early for a cancelled transfer.
            downloader.CancelAsync();
            downloadSucceeded = true;
            _logger.LogInformation("Файл обновления модуля {ModuleName} уже скачан", module.Name);
        };
        EventHandler<DownloadProgressChangedEventArgs> onDownloadProgressChanged = (_, e) =>
        {
            // The percentage is truncated to an int, so 42.7 is reported as 42.
            foreach (var progressTracker in _progressTrackers)
                progressTracker.Report(new(module, (int) e.ProgressPercentage));
        };
        EventHandler<AsyncCompletedEventArgs> onDownloadFileCompleted = (_, e) =>
        {
            // Cancelled or failed transfers leave the flag as it is, so the method fails unless
            // the started handler already accepted a cached file.
            if (e.Cancelled)
            {
                _logger.LogWarning("Загрузка отменена для модуля {ModuleName}", module.Name);
                return;
            }

            if (e.Error is not null)
            {
                _logger.LogWarning(e.Error, "Ошибка при скачивании обновления модуля {ModuleName}", module.Name);
                return;
            }

            downloadSucceeded = true;

            // Replaces any older final file of the same name.
            File.Move(downloadingPath, downloadedPath, true);

            foreach (var progressTracker in _progressTrackers)
                progressTracker.Report(new(module, 100));
            _logger.LogInformation("Обновление модуля {ModuleName} скачано успешно", module.Name);

            var fileInfo = new FileInfo(downloadedPath);
            // A size mismatch is only logged, and the file is still returned as downloaded.
            if (fileInfo.Length != remoteFileInfo.Size)
                _logger.LogWarning(
                    "Размер скачанного файла обновления модуля {ModuleName} не совпадает с размером на сервере. Обратитесь в СП",
                    module.Name);
        };
        downloader.DownloadStarted += onDownloadStarted;
        downloader.DownloadProgressChanged += onDownloadProgressChanged;
        downloader.DownloadFileCompleted += onDownloadFileCompleted;

        try
        {
            // Removes a leftover .tmp file, for example after a failed transfer; after a
            // successful rename the file no longer exists.
            await downloader.DownloadFileTaskAsync(module.DownloadUrl, downloadingPath, ct);
            if (File.Exists(downloadingPath))
                File.Delete(downloadingPath);
        }
        catch (OperationCanceledException)
        {
            // Cancellation becomes a failure result rather than an exception.
            return Result.Failure<DownloadedModuleUpdate>("Загрузка отменена для модуля " + module.Name);
        }
        catch (Exception ex)
        {
            // Other exceptions are only logged, and the outcome then depends on downloadSucceeded.
            _logger.LogWarning(ex, "Ошибка при скачивании обновления модуля {ModuleName}", module.Name);
        }
        finally
        {
            // Handlers are detached on every path, including the cancellation return.
            downloader.DownloadStarted -= onDownloadStarted;
            downloader.DownloadProgressChanged -= onDownloadProgressChanged;
            downloader.DownloadFileCompleted -= onDownloadFileCompleted;
        }

        if (downloadSucceeded)
            return new DownloadedModuleUpdate(module, downloadedPath);

        return Result.Failure<DownloadedModuleUpdate>("Не удалось скачать обновление модуля " + module.Name);
    }

    /// <summary>
    /// Returns at the first module that fails to install. When the tray has no update, a new tray
    /// instance is started; otherwise the tray is installed last. The current instance is stopped
    /// only when one of these succeeds.
    /// </summary>
    public Result InstallUpdates(DownloadedModuleUpdate[] modules, ArgumentsCollection runAfterInstallArgs)
    {
        _logger.LogInformation("Установка скачанных обновлений");

        // сбрасываем список ожидающих обновлений, чтобы не было попытки повторной установки
        // при каждом запуске
        SetAwaitingUpdates(Array.Empty<DownloadedModuleUpdate>());

        // Every known module except the tray is prepared before any install begins; the tray is
        // prepared only when it has its own update.
        foreach (var module in _modules.KnownModules.Where(m => m != _modules.Tray))
            module.PrepareToInstall(true);

        foreach (var downloadedModule in modules)
        {
            // Tray updates are skipped here and handled last. SingleOrDefault throws if two known
            // modules share a name.
            if (_modules.KnownModules.SingleOrDefault(x => x.Name == downloadedModule.Update.Name) == _modules.Tray)
                continue;

            var installResult = InstallModule(downloadedModule);
            if (installResult.IsFailure)
                return installResult;
        }

        var trayUpdate = modules.SingleOrDefault(x => x.Update.Name == _modules.Tray.Name);
        if (trayUpdate is null)
        {
            // The new tray instance receives this process's id through --wait-process.
            runAfterInstallArgs.Add("--wait-process", Environment.ProcessId.ToString());

            _logger.LogInformation("Обновления установлены успешно. Запуск нового экземпляра приложения...");
            var runResult = _modules.Tray.Run(runAfterInstallArgs);
            if (runResult.IsFailure)
            {
                _logger.LogWarning("Не удалось запустить новый экземпляр приложения");
                // The other modules are installed by this point, but a failed launch returns
                // before Stop, so the current instance keeps running.
                return Result.Failure("Обновления установлены. Необходимо вручную перезапустить приложение");
            }
        }
        else
        {
            _modules.Tray.PrepareToInstall(false);

            var installTrayResult = InstallModule(trayUpdate);
            if (installTrayResult.IsFailure)
            {
                _logger.LogWarning("Не удалось установить обновление трей-модуля");
                return installTrayResult;
            }

            _logger.LogInformation("Обновления установлены успешно");
        }

        _logger.LogInformation("Остановка текущего экземпляра приложения...");
        // Both branches reach this only after success, so the tray stops only after a new instance
        // or the tray installer has been started.
        _modules.Tray.Stop();

        return Result.Success();
    }

    /// <summary>
    /// Keeps only awaiting updates for known modules that are newer than what is installed. For
    /// example, awaiting 2.1 over installed 2.1 is skipped, while 2.2 over 2.1 is kept.
    /// </summary>
    public Result InstallAwaitingUpdates()
    {
        if (!HasAwaitingUpdates)
            return Result.Success();

        var updatesForInstall = new List<DownloadedModuleUpdate>();

        foreach (var update in _settings.AwaitingUpdates)
        {
            var currentModule = _modules.KnownModules.SingleOrDefault(x => x.Name == update.Update.Name);

            if (currentModule is null)
            {
                _logger.LogWarning(
                    "Модуль {ModuleName} из списка ожидающих обновлений не найден среди известных модулей",
                    update.Update.Name);
                continue;
            }

            if (currentModule.Version >= update.Update.Version)
            {
                _logger.LogInformation(
                    "Модуль {ModuleName} версии {CurrentVersion} уже установлен (ожидающая версия {AwaitingVersion}), пропускаем установку",
                    update.Update.Name, currentModule.Version, update.Update.Version);
                continue;
            }

            _logger.LogInformation(
                "Модуль {ModuleName} требует обновления с {CurrentVersion} на {AwaitingVersion}",
                update.Update.Name, currentModule.Version, update.Update.Version);

            updatesForInstall.Add(update);
        }

        if (!updatesForInstall.Any())
        {
            _logger.LogInformation("Все обновления из списка ожидающих уже установлены");
            // Clears the list so these entries are not checked on every start.
            SetAwaitingUpdates(Array.Empty<DownloadedModuleUpdate>());
            return Result.Success();
        }

        // InstallUpdates clears the persisted list itself before installing.
        return InstallUpdates(updatesForInstall.ToArray(), new ArgumentsCollection());
    }

    public void CleanOldDownloads()
    {
        try
        {
            // Any error while listing the folder, such as a missing directory, is logged by the
            // outer catch, and the method returns.
            var files = Directory.GetFiles(ProductInfo.DownloadsDirectory);
            // Compared with LastWriteTime, which is also local time, so both sides use the same
            // clock.
            var utcNow = DateTime.Now;

            foreach (var filePath in files)
            {
                var fileInfo = new FileInfo(filePath);
                var fileCreationTime = fileInfo.LastWriteTime;

                var differenceInDays = utcNow - fileCreationTime;

                // The comparison is strict: a file written 14.5 days ago is deleted, and one
                // written 13.9 days ago is kept.
                if (differenceInDays.TotalDays > _maxFileAgeInDays)
                {
                    try
                    {
                        File.Delete(filePath);
                        _logger.LogInformation("Удалён старый файл: {FileName}", fileInfo.Name);
                    }
                    catch (IOException ex)
                    {
                        // A locked file is skipped and the loop continues; other exception types
                        // end the loop through the outer catch.
                        _logger.LogWarning(ex, "Не удалось удалить файл {FileName}, вероятно он занят другим процессом",
                            fileInfo.Name);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Ошибка при удалении файлов из папки загрузок");
        }
    }

    /// <summary>
    /// The extension match is case-sensitive, so a file named MOD.ZIP falls through to the
    /// unknown-format failure.
    /// </summary>
    private Result InstallModule(DownloadedModuleUpdate module)
    {
        _logger.LogInformation("Установка обновления модуля {ModuleName} версии {Version}", module.Update.Name,
            module.Update.Version);
        return Path.GetExtension(module.UpdateFile) switch
        {
            ".zip" => InstallZipModule(module),
            ".msi" => InstallMsiModule(module),
            ".exe" => InstallExeModule(module),
            _ => Result.Failure("Неизвестный формат обновления модуля " + module.Update.Name)
        };
    }

    /// <summary>
    /// The module folder is replaced as a whole: it is deleted, the archive is extracted, and then
    /// module.json is written with the version and the run file.
    /// </summary>
    private Result InstallZipModule(DownloadedModuleUpdate module)
    {
        var modulePath = Path.Combine(ProductInfo.ModulesDirectory, module.Update.Name);
        try
        {
            if (Directory.Exists(modulePath))
                Directory.Delete(modulePath, true);

            ZipFile.ExtractToDirectory(module.UpdateFile, modulePath);

            var jsonModuleInfo = JsonSerializer.Serialize(new InstalledModuleInfo(module.Update.Version,
                module.Update.ApplicationRunFile));
            File.WriteAllText(Path.Combine(modulePath, "module.json"), jsonModuleInfo);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Ошибка при установке обновления модуля {ModuleName}", module.Update.Name);
            // Only a corrupt archive deletes the downloaded file, so it is not reused next time;
            // other failures keep it.
            if (ex is InvalidDataException)
            {
                _logger.LogWarning("ZIP-файл обновления {ModuleName} поврежден. Он будет удалён", module.Update.Name);
                File.Delete(module.UpdateFile);
            }

            return Result.Failure("Ошибка при установке обновления модуля " + module.Update.Name);
        }

        return Result.Success();
    }

    /// <summary>
    /// The installer is started without waiting for it, so success means only that the process
    /// started.
    /// </summary>
    private Result InstallExeModule(DownloadedModuleUpdate module)
    {
        _logger.LogInformation("Установка обновления модуля {ModuleName} версии {Version}", module.Update.Name,
            module.Update.Version);
        try
        {
            var proc = Process.Start(new ProcessStartInfo
            {
                FileName = module.UpdateFile,
                ArgumentList = {"-passive", "-log", $"{module.Update.Name}_install.log", "RUNAFTERINSTALL=1"},
                UseShellExecute = false,
                CreateNoWindow = true,
                WorkingDirectory = Path.GetDirectoryName(module.UpdateFile)!
            });

            if (proc is null)
                return Result.Failure("Не удалось запустить установку обновления модуля " + module.Update.Name);

            return Result.Success();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Ошибка при установке обновления модуля {ModuleName}", module.Update.Name);
            return Result.Failure("Не удалось запустить установку обновления модуля " + module.Update.Name);
        }
    }

    /// <summary>
    /// Runs msiexec /i with verbose logging and a passive UI, and like the exe path it does not
    /// wait for the installation to finish.
    /// </summary>
    private Result InstallMsiModule(DownloadedModuleUpdate module)
    {
        try
        {
            var proc = Process.Start(new ProcessStartInfo
            {
                FileName = "msiexec",
                ArgumentList =
                {
                    "/i", module.UpdateFile, "/lv", $"{module.Update.Name}_install.log", "/passive",
                    "RUNAFTERINSTALL=1"
                },
                UseShellExecute = false,
                CreateNoWindow = true,
                WorkingDirectory = Path.GetDirectoryName(module.UpdateFile)!
            });

            if (proc is null)
                return Result.Failure("Не удалось запустить установку обновления модуля " + module.Update.Name);

            return Result.Success();
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Ошибка при установке обновления модуля {ModuleName}", module.Update.Name);
            return Result.Failure("Не удалось запустить установку обновления модуля " + module.Update.Name);
        }
    }

    /// <summary>
    /// Replaces the whole list and saves the settings at once, so the change survives a restart.
    /// </summary>
    private void SetAwaitingUpdates(DownloadedModuleUpdate[] modules)
    {
        _settings.AwaitingUpdates = modules;
        _settings.Save();
    }

    public void Dispose()
    {
        // Later calls do nothing, and only the semaphore is disposed.
        if (_disposed)
            return;

        _locker?.Dispose();
        _disposed = true;
    }
}
