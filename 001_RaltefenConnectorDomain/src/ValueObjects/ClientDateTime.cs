/*
 * Stores a moment as a UTC DateTime together with the client's offset text, such as "+05:00". It
 * converts back to a DateTimeOffset in that offset for display and text output. Comparison,
 * equality and the value-object equality components use only Utc, so the same instant recorded in
 * two different offsets counts as equal.
 */
using CSharpFunctionalExtensions;
using System;
using System.Collections.Generic;

namespace Raltefen.Connector.Domain.ValueObjects
{
    public class ClientDateTime : ValueObject
    {
        public string TimeZone { get; protected set; } = null!;

        public DateTime Utc { get; protected set; } = default;

        protected ClientDateTime()
        { }

        public ClientDateTime(string timeZone, DateTime utc)
        {
            Utc = utc;
            TimeZone = timeZone;
        }

        public ClientDateTime(ClientDateTime date)
        {
            Utc = date.Utc;
            TimeZone = date.TimeZone;
        }

        public ClientDateTime(DateTimeOffset dateTimeOffset)
        {
            Utc = dateTimeOffset.UtcDateTime;
            // The zzz format gives a signed hours-and-minutes offset such as "+05:00" or "-03:00",
            // which the conversion operator later parses back.
            TimeZone = $"{dateTimeOffset:zzz}";
        }

        public static implicit operator DateTimeOffset(ClientDateTime clientDateTime)
        {

            // Only the leading plus sign is trimmed; a minus sign stays, so "-03:00" parses to a
            // negative span.
            var clientTimeSpan = TimeSpan.Parse(clientDateTime.TimeZone.TrimStart('+'));

            DateTime utcTime = clientDateTime.Utc;
            // The offset is added to UTC to get local wall-clock time: 10:00 UTC with "+05:00"
            // becomes 15:00. The result is a DateTimeOffset of 15:00 at +05:00, the same instant.
            utcTime = utcTime.Add(clientTimeSpan);
            // The offset is built from raw ticks because passing a DateTime whose Kind is Utc
            // together with a non-zero offset makes the DateTimeOffset constructor throw.
            return new DateTimeOffset(utcTime.Ticks, clientTimeSpan);
        }

        /// <summary>
        /// Shows day.month.year and 24-hour time in the client's offset, not in UTC.
        /// </summary>
        public string DisplayText() => $"{(DateTimeOffset)this:dd.MM.yyyy HH:mm}";

        public override string ToString()
        {
            return ((DateTimeOffset)this).ToString();
        }

        public static bool operator >(ClientDateTime first, ClientDateTime second)
        {
            return first.Utc > second.Utc;
        }

        public static bool operator >=(ClientDateTime first, ClientDateTime second)
        {
            return first.Utc > second.Utc || first.Utc == second.Utc;
        }

        public static bool operator <=(ClientDateTime first, ClientDateTime second)
        {
            return first.Utc < second.Utc || first.Utc == second.Utc;
        }

        public static bool operator <(ClientDateTime first, ClientDateTime second)
        {
            return first.Utc < second.Utc;
        }

        public static bool operator ==(ClientDateTime? a, ClientDateTime? b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null))
            {
                return true;
            }

            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
            {
                return false;
            }

            return a.Utc == b.Utc;
        }

        public static bool operator !=(ClientDateTime a, ClientDateTime b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Only Utc is yielded, so the library's ValueObject Equals and GetHashCode ignore
        /// TimeZone, consistent with the operators above.
        /// </summary>
        protected override IEnumerable<object?> GetEqualityComponents()
        {
            yield return Utc;
        }
    }
}
