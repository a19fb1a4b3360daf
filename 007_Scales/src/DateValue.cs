/*
 * Encodes a DateTime as six bytes: year modulo 100, month, day, hour, minute and second, taken as
 * stored with no time-zone conversion.
 */
using System;

internal class DateValue : ValueBase<DateTime>
{
    public DateValue(DateTime value) : base(value)
    {
    }

    protected override byte[] ComputeBytes()
    {
        return new[]
        {
            (byte)(Value.Year % 100),
            (byte)Value.Month,
            (byte)Value.Day,
            (byte)Value.Hour,
            (byte)Value.Minute,
            (byte)Value.Second,
        };
    }

    public static implicit operator DateValue(DateTime value)
    {
        return new DateValue(value);
    }
}
