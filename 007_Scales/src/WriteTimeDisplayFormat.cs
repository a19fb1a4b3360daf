/*
 * Writes the time display format as a raw byte at field index 1 and expects a two-byte response.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class WriteTimeDisplayFormat : ShtrihCommand<ShtrihEmptyResponse>
{
    public override byte CommandCode => 0x23;
    public override string Description => "Записать формат отображения времени";
    public override int? ResponseLength => 2;

    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Формат отображения времени")]
    public byte TimeDisplayFormat { get; set; }
}
