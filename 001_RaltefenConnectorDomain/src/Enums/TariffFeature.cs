/*
 * Tariff features numbered 0 to 3; SellMode is the default value 0.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum TariffFeature
{
    SellMode = 0,
    Warehouse = 1,
    Showcase = 2,
    Vision = 3
}
