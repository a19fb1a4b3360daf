/*
 * Byte flags that combine with |; a scale with both capabilities has value 3.
 */
namespace Raltefen.Connector.Domain.Enums;

[Flags]
public enum ScaleCapabilities : byte
{
    None = 0b00000000,
    WeightTransfer = 0b00000001,
    LabelPrinting = 0b00000010
}
