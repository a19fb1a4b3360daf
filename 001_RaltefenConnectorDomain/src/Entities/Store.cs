/*
 * A company's store, holding its cashboxes, its linked warehouses and the prices it may use, with
 * one price marked as default. Warehouse links are WarehouseForStore objects whose IsMain flag
 * cannot be changed in place, so switching the main warehouse removes links and adds new ones.
 * When read for an employee, cashboxes and warehouses are filtered through a ResourceAccess.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Raltefen.Connector.Domain.Entities.Base;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Entities;

public class Store : BaseEntity
{
    private readonly List<Cashbox> _cashboxes;
    private readonly List<WarehouseForStore> _warehousesForStore;
    private readonly List<Price> _availablePrices = new List<Price>();
    public StoreId Id { get; protected set; }

    public LocalizableString Name { get; protected set; }
    
    public Address Address { get; protected set; }
    
    public virtual Company Company { get; protected set; }

    public License License { get; protected set; }

    public virtual Price DefaultPrice { get; protected set; }

    protected virtual IReadOnlyCollection<Cashbox> Cashboxes => _cashboxes;

    protected virtual IReadOnlyCollection<WarehouseForStore> WarehousesForStore => _warehousesForStore;
    public virtual IReadOnlyCollection<Price> AvailablePrices => _availablePrices.AsReadOnly();

    public bool IsArchive { get;  protected set; }

    public DateTime? LastSuccessSync { get; protected set; }

    protected Store()
    {
        _cashboxes = new List<Cashbox>();
        _warehousesForStore = new List<WarehouseForStore>();
        _availablePrices = new List<Price>();
    }

    public Store(StoreId id, Company company, LocalizableString name, Address address, License license,
        Price defaultPrice) : this()
    {
        Id = id;
        Company = company;
        Name = name;
        Address = address;
        License = license;
        DefaultPrice = defaultPrice;
        // At creation the default price is also the first available price.
        _availablePrices.Add(defaultPrice);
    }

    public void AddAccess(Warehouse warehouse)
    {
        // Linking the same warehouse twice does nothing; links are matched by warehouse id.
        if (WarehousesForStore.Any(x => x.Warehouse.Id == warehouse.Id))
        {
            return;
        }

        _warehousesForStore.Add(new(warehouse, this));
    }
    
    public void RemoveAccess(Warehouse warehouse)
    {
        // SingleOrDefault throws if more than one link matches this warehouse; if none matches,
        // the method returns silently.
        var warehouseForStore = WarehousesForStore
            .SingleOrDefault(x => x.Warehouse.Id == warehouse.Id);
        
        if (warehouseForStore is null)
        {
            return;
        }

        _ = _warehousesForStore.Remove(warehouseForStore);
    }

    public void ChangeArchivedState(bool isArchived)
    {
        IsArchive = isArchived;
    }

    public void Update(LocalizableString name, Address address)
    {
        Name = name;
        Address = address;
    }

    public void UpdatePrices(Price defaultPrice, Price[] availablePrices)
    {
        // The new default price is not added to the available list here; the caller's array
        // becomes the whole list.
        DefaultPrice = defaultPrice;
        _ = AvailablePrices;
        _availablePrices.Clear();
        _availablePrices.AddRange(availablePrices);
    }
    
    public void SetMain(Warehouse warehouse)
    {
        // Throws if the warehouse is not linked yet, so AddAccess must be called first.
        var warehouseForStore = WarehousesForStore.Single(x => x.Warehouse.Id == warehouse.Id);
        if (warehouseForStore.IsMain)
        {
            return;
        }

        _warehousesForStore.Remove(warehouseForStore);

        // Runs after the target link is removed, so it finds only the old main link, which is then
        // re-added as non-main. Example: with links W1 (main) and W2, SetMain(W2) leaves W1
        // non-main and W2 main.
        var previousMainWarehouseForStore = WarehousesForStore.SingleOrDefault(x => x.IsMain);
        if (previousMainWarehouseForStore is not null)
        {
            _warehousesForStore.Remove(previousMainWarehouseForStore);
            _warehousesForStore.Add(new(previousMainWarehouseForStore.Warehouse, this, false));
        }

        _warehousesForStore.Add(new(warehouse, this, true));
    }

    public IReadOnlyCollection<Cashbox> GetCashboxes(ResourceAccess resourceAccesses)
    {
        var availableCashboxes = resourceAccesses.CashboxIds;
        // Returns only cashboxes whose ids appear in the access record; an empty CashboxIds gives
        // an empty list.
        var cashboxes = Cashboxes.Where(x => availableCashboxes.Contains(x.Id)).ToList();
        return cashboxes.AsReadOnly();
    }

    public IReadOnlyCollection<WarehouseForStore> GetWarehouses()
    {
        return WarehousesForStore.ToList().AsReadOnly();
    }
    
    public Warehouse GetMainWarehouse()
    {
        // Throws when no link, or more than one, is marked main.
        return WarehousesForStore.Single(x => x.IsMain).Warehouse;
    }

    public void ChangeLicense(License license)
    {
        License = license;
    }

    public void SuccessSync()
    {
        // Uses local machine time, not UTC.
        LastSuccessSync = DateTime.Now;
    }
}
