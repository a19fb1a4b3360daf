namespace Raltefen.Contracts.Documents.Common;

/// <summary>
/// Kind of a print line. The numbers are those of the Domain PrintContentType (QrCode is 3), so a
/// line keeps its meaning when the connector prints it.
/// </summary>
public enum PrintContentType : byte
{
    Text = 0,
    Qr = 3
}
