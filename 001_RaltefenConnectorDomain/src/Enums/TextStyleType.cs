namespace Raltefen.Connector.Domain.Enums;

/// <summary>
/// Bit flags combined with OR, e.g. Bold | Underline is 0b10001000; Regular is zero, so it is the
/// absence of every style bit.
/// </summary>
[Flags]
public enum TextStyleType : byte
{
    Regular = 0b00000000,
    Bold = 0b00001000,
    DoubleHeight = 0b00010000,
    DoubleWidth = 0b00100000,
    Italic = 0b01000000,
    Underline = 0b10000000,
    /// <summary>
    /// Double size: double height and double width together.
    /// </summary>
    Maxi = DoubleHeight | DoubleWidth
}
