/*
 * Finds a "--name=value" command-line argument and returns its value.
 */
namespace Raltefen.Connector.Tray.Services;

internal static class CommandLineParser
{
    public static string? GetCommandLineArgumentValue(string argumentName, string[] arguments)
    {
        // A prefix match, so the first argument starting with "--name" wins.
        string? commandLineArgument = arguments.FirstOrDefault(x => x.StartsWith("--" + argumentName));

        if (commandLineArgument is null)
            return null;

        string[] argumentParts = commandLineArgument.Split('=');

        // A bare flag with no '=' yields null, and so does a value containing another '='.
        if (argumentParts.Length != 2)
            return null;

        return argumentParts[1];
    }
}
