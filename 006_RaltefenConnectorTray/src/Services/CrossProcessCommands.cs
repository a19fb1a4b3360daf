/*
 * Names commands sent between processes, where each value equals its constant's own name.
 */
namespace Raltefen.Connector.Tray.Services;

internal static class CrossProcessCommands
{
    public const string OpenRaltefenBrowser = nameof(OpenRaltefenBrowser);
}
