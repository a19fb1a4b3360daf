/*
 * Holds a response with a single field: the number of the last written PLU. It is read as an
 * unsigned 16-bit value, so it ranges from 0 to 65535.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

/// <summary>
/// Номер последней записанной ПЛУ
/// </summary>
internal class LastPluNumberResponse : ShtrihResponse
{
    [ShtrihField(1, ShtrihFieldType.UInt16, Title = "Номер последнего записанного ПЛУ")]
    public ushort LastRecordedPluNumber { get; set; }
}
