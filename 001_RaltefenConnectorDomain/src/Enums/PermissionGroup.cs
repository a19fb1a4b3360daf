/*
 * Broad areas that permissions belong to. Remains (7) is declared after AcceptanceDocuments (8),
 * but Enum.GetValues returns them in numeric order.
 */
namespace Raltefen.Connector.Domain.Enums;

public enum PermissionGroup
{
    CompanyAndStores = 1,
    Warehouses = 2,
    EmployeesAndRoles = 3,
    Nomenclature = 4,
    Accounts = 5,
    Cashboxes = 6,
    AcceptanceDocuments = 8,
    Remains = 7,
    PostingDocuments = 9,
    WriteOffDocuments = 10,
    MovementDocuments = 11,
    RevisionDocuments = 12,
    SellAndReturnDocuments = 13,
    Licenses = 14,
    PriceLists = 15,
    Production = 16
}
