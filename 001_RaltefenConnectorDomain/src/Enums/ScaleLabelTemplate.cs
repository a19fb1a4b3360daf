/*
 * Scale label template choice; None is 0, the value of an unset field.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum ScaleLabelTemplate
{
    None = 0,
    Full = 1
}
