/*
 * Writes which fields get printed, sending a StatusFlags value as a single byte at field index 1.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class WritePrintableFields : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode => 0x7F;
    public override string Description => "Записать печатаемые поля";
    public override int? ResponseLength => 2;

    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Печатаемые поля")]
    public StatusFlags PrintableFields { get; set; }

    public WritePrintableFields() { }
}
