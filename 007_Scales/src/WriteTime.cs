/*
 * Writes the scale's time, carrying a TimeSpan in a Time-typed field at index 1.
 */
using System;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class WriteTime : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode => 0x21;
    public override string Description => "Записать время";
    public override int? ResponseLength => 2;

    [ShtrihField(1, ShtrihFieldType.Time, Title = "Время")]
    public TimeSpan Time { get; set; }
}
