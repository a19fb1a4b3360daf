using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using NSpecifications;

namespace Raltefen.Connector.Domain.Specifications;

public static class WarehouseSpec
{
    /// <summary>
    /// Matches any of the given warehouses; an empty list matches none.
    /// </summary>
    public static ASpec<Warehouse> ById(params WarehouseId[] warehouseIds) =>
        new Spec<Warehouse>(x => warehouseIds.Contains(x.Id));
}
