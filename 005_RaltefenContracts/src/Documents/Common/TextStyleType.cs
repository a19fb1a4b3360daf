namespace Raltefen.Contracts.Documents.Common;

/// <summary>
/// Bit flags of a print line's style. The numbers are those of the Domain TextStyleType (DoubleWidth
/// is 32), so a line keeps its style when the connector prints it; None is the absence of every bit.
/// </summary>
[Flags]
public enum TextStyleType : byte
{
    Regular = 0b00000000,
    None = Regular,
    Bold = 0b00001000,
    DoubleWidthLetters = 0b00100000
}
