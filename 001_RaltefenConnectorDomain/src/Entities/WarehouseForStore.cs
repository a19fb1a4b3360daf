/*
 * Joins one warehouse to one store, with IsMain marking the store's main warehouse. The
 * two-argument constructor leaves IsMain false, and the flag cannot change after creation.
 */
using Raltefen.Connector.Domain.Entities.Base;

namespace Raltefen.Connector.Domain.Entities;

public class WarehouseForStore : IEntity
{
    public long Id { get; protected set; }
    
    public virtual Warehouse Warehouse { get; protected set; }
    
    public virtual Store Store { get; protected set; }
    
    public bool IsMain { get; protected set; }

    protected WarehouseForStore() { }
    
    public WarehouseForStore(Warehouse warehouse, Store store)
    {
        Warehouse = warehouse;
        Store = store;
    }

    public WarehouseForStore(Warehouse warehouse, Store store, bool isMain) : this(warehouse, store)
    {
        IsMain = isMain;
    }
}
