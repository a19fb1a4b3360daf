/*
 * Formats a version number as major.minor text, for example 14 gives "1.4".
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;

internal static class ShtrihVersionExtensions
{
    public static string ToVersionString(this ShtrihProtocolVersion version)
    {
        int n = (int)version;
        return $"{n / 10}.{n % 10}";
    }
}
