/*
 * Scale link type; Ethernet is 0, the value of an unset field.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum ScaleConnectionType
{
    Ethernet = 0,
    SerialPort = 1
}
