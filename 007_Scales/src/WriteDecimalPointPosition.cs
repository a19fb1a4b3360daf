/*
 * Writes the decimal point position parameter as one byte at field index 1 and expects a two-byte
 * response.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class WriteDecimalPointPosition : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode => 0x20;
    public override string Description => "Записать параметр \"Положение точки\"";
    public override int? ResponseLength => 2;

    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Положение десятичной точки")]
    public byte DecimalPointPosition { get; set; }
}
