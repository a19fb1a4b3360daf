/// <summary>
/// Names shared by the Windows printer files.
/// </summary>
internal static class WindowsPrinter
{
    /// <summary>
    /// The printer that writes to a file instead of paper; jobs sent to it run with PrintToFile.
    /// </summary>
    public const string ForcedPrintToFileName = "Microsoft Print to PDF";
}
