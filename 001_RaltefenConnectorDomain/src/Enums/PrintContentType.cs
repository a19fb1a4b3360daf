/*
 * Byte-sized print content kinds; no member has 1, so the values are 0, 2 and 3.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum PrintContentType : byte
{
    Text = 0,
    Image = 2,
    QrCode = 3
}
