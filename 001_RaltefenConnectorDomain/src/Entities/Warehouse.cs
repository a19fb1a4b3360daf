/*
 * A company's warehouse with a name, an address and an archive flag. It is linked to stores
 * through WarehouseForStore records kept in a protected collection. Outside code sees those links
 * only through AvailableInStores, filtered by an employee's access.
 */
using System.Collections.Generic;
using System.Linq;

using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Warehouse : BaseEntity
{
    private readonly List<WarehouseForStore> _stores;
    public WarehouseId Id { get; protected set; }

    public virtual Company Company { get; protected set; }

    public LocalizableString Name { get; protected set; }

    public Address Address { get; protected set; }

    public bool IsArchive { get;  protected set; }
    
    protected virtual IReadOnlyCollection<WarehouseForStore> Stores => _stores;
    
    public virtual WarehouseForStore[] AvailableInStores(ResourceAccess resourceAccess)
    {
        // Keeps links whose store id is in the access record's StoreIds; with no granted stores
        // the result is empty. Each link object is returned as held.
        var storeIds = resourceAccess.StoreIds;
        var stores = Stores.Where(x => storeIds.Contains(x.Store.Id));
        return stores.ToArray();
    }

    protected Warehouse() 
    {
        _stores = new List<WarehouseForStore>();
    }

    public Warehouse(WarehouseId id, Company company, LocalizableString name, Address address) : this()
    {
        Id = id;
        Company = company;
        Name = name;
        Address = address;
    }

    public void Rename(LocalizableString name)
    {
        Name = name;
    }

    public void ChangeAddress(Address address)
    {
        Address = address;
    }
    
    /// <summary>
    /// Archiving only sets the flag; the name and links are unchanged.
    /// </summary>
    public void ChangeArchivedState(bool isArchived)
    {
        IsArchive = isArchived;
    }
}
