/*
 * Exposes one reply byte, declared ShtrihFieldType.Byte, through the StatusFlags type.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class PrintableFieldsResponse : ShtrihResponse
{
    [ShtrihField(1, ShtrihFieldType.Byte, Title = "Печатаемые поля")]
    public StatusFlags PrintableFields { get; set; }
}
