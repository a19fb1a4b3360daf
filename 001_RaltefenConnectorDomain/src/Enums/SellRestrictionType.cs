/*
 * Sale restriction kinds; Time, the only member, is also the default value 0.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum SellRestrictionType
{
    Time = 0
}
