/*
 * Reports the scale's maximum number of PLU entries as one unsigned 16-bit field.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class PluLimits : ShtrihResponse
{
    [ShtrihField(1, ShtrihFieldType.UInt16, Title = "Макс. количество ПЛУ")]
    public ushort MaxPluCount { get; set; }
}
