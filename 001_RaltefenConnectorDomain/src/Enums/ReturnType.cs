/*
 * Extent of a return; None is 0, the value of an unset field.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum ReturnType
{
    None = 0,
    Full = 1,
    Partial = 2
}
