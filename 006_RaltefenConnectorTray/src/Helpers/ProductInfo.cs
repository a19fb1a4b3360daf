using System.Reflection;

namespace Raltefen.Connector.Infrastructure.Helpers;

/// <summary>
/// Product identity and the folders the program keeps its data in.
/// </summary>
public static class ProductInfo
{
    /// <summary>
    /// Names the single-instance mutex and the cross-process pipe.
    /// </summary>
    public const string ProductName = "RaltefenConnector";

    public static Version Version { get; } =
        typeof(ProductInfo).Assembly.GetName().Version ?? new Version(1, 0, 0, 0);

    /// <summary>
    /// ProgramData on Windows; the user's data folder elsewhere, where the common one is not
    /// writable by the program.
    /// </summary>
    public static string CommonAppDataDirectory => EnsureExists(Path.Combine(
        Environment.GetFolderPath(OperatingSystem.IsWindows()
            ? Environment.SpecialFolder.CommonApplicationData
            : Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
        "Raltefen", "Connector"));

    public static string ModulesDirectory => EnsureExists(Path.Combine(CommonAppDataDirectory, "Modules"));

    public static string DownloadsDirectory => EnsureExists(Path.Combine(CommonAppDataDirectory, "Downloads"));

    public static string LogsDirectory => EnsureExists(Path.Combine(CommonAppDataDirectory, "Logs"));

    private static string EnsureExists(string directory)
    {
        Directory.CreateDirectory(directory);
        return directory;
    }
}
