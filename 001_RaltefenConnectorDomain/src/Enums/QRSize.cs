/*
 * QR code sizes numbered in ascending order, so numeric comparison orders them.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum QRSize
{
    Small = 0,
    Medium = 1,
    Large = 2
}
