/*
 * Models a reply holding one signed 16-bit weight value as ShtrihField number 1.
 */
using Raltefen.Connector.Scales.Shtrih.Protocol;
using Raltefen.Connector.Scales.Shtrih.Protocol.Attributes;

internal class WeightInGramsResponse : ShtrihResponse
{
    [ShtrihField(1, ShtrihFieldType.Int16, Title = "Масса в граммах")]
    public short WeightInGrams { get; set; }
}
