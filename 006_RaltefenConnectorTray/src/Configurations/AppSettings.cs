using System.Text.Json;
using System.Text.Json.Serialization;
using Raltefen.Connector.Infrastructure.Helpers;
using Raltefen.Connector.Tray.Services.Updater;

namespace Raltefen.Connector.Tray.Configurations;

/// <summary>
/// Settings of this machine that the program changes itself, kept in settings.json in the data
/// folder (appsettings.json holds only what the installer sets).
/// </summary>
internal class AppSettings
{
    private const string FileName = "settings.json";

    private static readonly JsonSerializerOptions SerializerOptions = new()
    {
        WriteIndented = true,
        Converters = { new JsonStringEnumConverter() }
    };

    private static readonly Lazy<AppSettings> LazyInstance = new(Load);
    private readonly object _saveLock = new();

    /// <summary>
    /// Read from disk on first use; a missing or unreadable file gives the defaults.
    /// </summary>
    public static AppSettings Instance => LazyInstance.Value;

    public StartupMode StartupMode { get; set; } = StartupMode.RaltefenBrowser;

    /// <summary>
    /// Downloaded updates that are installed on the next start or by a forced update.
    /// </summary>
    public DownloadedModuleUpdate[] AwaitingUpdates { get; set; } = [];

    public ForcedUpdateSettings ForcedUpdate { get; set; } = new();

    private static string FilePath => Path.Combine(ProductInfo.CommonAppDataDirectory, FileName);

    public void Save()
    {
        lock (_saveLock)
        {
            string temporaryPath = FilePath + ".tmp";
            File.WriteAllText(temporaryPath, JsonSerializer.Serialize(this, SerializerOptions));
            File.Move(temporaryPath, FilePath, overwrite: true);
        }
    }

    private static AppSettings Load()
    {
        try
        {
            if (File.Exists(FilePath))
                return JsonSerializer.Deserialize<AppSettings>(File.ReadAllText(FilePath), SerializerOptions) ?? new AppSettings();
        }
        catch (Exception ex) when (ex is JsonException or IOException)
        {
            Serilog.Log.Warning(ex, "Не удалось прочитать настройки {Path}, используются значения по умолчанию", FilePath);
        }

        return new AppSettings();
    }

    /// <summary>
    /// When and how a downloaded update may be installed without the user asking for it.
    /// </summary>
    internal class ForcedUpdateSettings
    {
        public bool Enabled { get; set; } = true;
        public double CheckIntervalMinutes { get; set; } = 10;
        public int WindowStartHour { get; set; } = 0;
        public int WindowEndHour { get; set; } = 23;
        public double MinHoursBetweenPrompts { get; set; } = 4;
        public double RequiredIdleMinutes { get; set; } = 15;
        public int CountdownSeconds { get; set; } = 60;
    }
}
