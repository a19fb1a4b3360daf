/*
 * Converts between DateTime and whole seconds since the Unix epoch, going through UTC outward and
 * returning local time.
 */
using System;

namespace Raltefen.Connector.Utils;

public static class DateTimeExtensions
{
    private static readonly DateTime _baseDate = new(1970, 1, 1);

    public static long ToUnixTimestamp(this DateTime value)
    {
        // Truncation drops fractional seconds, so 1.9 seconds past the epoch gives 1.
        return (long) Math.Truncate(value.ToUniversalTime()
            .Subtract(_baseDate)
            .TotalSeconds);
    }
    
    public static DateTime ParseUnixTimestamp(this long timestamp) {
        // The base date has Unspecified kind, which ToLocalTime treats as UTC.
        return _baseDate.AddSeconds(timestamp).ToLocalTime();
    }
}
