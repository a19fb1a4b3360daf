/*
 * Enumerates the startup modes, with Default as the zero value.
 */
namespace Raltefen.Connector.Tray;

internal enum StartupMode
{
    Default,
    Tray,
    RaltefenBrowser,
    DefaultBrowser
}
