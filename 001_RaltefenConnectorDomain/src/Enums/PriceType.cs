/*
 * Kind of price: invariable (0, the default) or promotional (1).
 */
namespace Raltefen.Connector.Domain.Enums;

public enum PriceType
{
    Invariable = 0,
    Promotional = 1
}
