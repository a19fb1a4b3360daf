/*
 * Immutable store record for query results, holding plain fields together with domain License,
 * Price, WarehouseForStore and Cashbox objects; every property is init-only.
 */
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.Entities;

namespace Raltefen.Connector.UseCases.Stores.GetFiltered;

public record StoreEntityDto
{
    public StoreId Id { get; init; }
    public string Name { get; init; }
    public string Address { get; init; }
    public string Company { get; init; }
    public bool Archived { get; init; }
    public License License { get; init; }
    /// <summary>
    /// Nullable, so a store may carry no default price id.
    /// </summary>
    public long? DefaultPriceId { get; init; }

    public Price[] AvailablePrices { get; init; }
    public WarehouseForStore[] Warehouses { get; init; }
    public Cashbox[] Cashboxes { get; init; }
}
