/*
 * Scope of a permission, widening from cashbox (4) to company (1).
 */
namespace Raltefen.Connector.Domain.Enums;

public enum PermissionLevel
{
    Company = 1,
    Store = 2,
    Warehouse = 3,
    Cashbox = 4
}
