/// <summary>
/// Names shared by the Windows printer files.
/// </summary>
internal static class WindowsPrinter
{
    /// <summary>
    /// The printer that writes to a file instead of paper; jobs sent to it run with PrintToFile.
    /// </summary>
    public const string ForcedPrintToFileName = "Microsoft Print to PDF";

    /// <summary>
    /// Off Windows libgdiplus prints on a PostScript page whose text is drawn in points, 72 to the
    /// inch, whatever the page unit.
    /// </summary>
    public const float PointsPerInch = 72f;
}
