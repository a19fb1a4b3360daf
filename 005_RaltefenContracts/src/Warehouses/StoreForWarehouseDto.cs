/*
 * A store attached to a warehouse, with its id, name and a main-store flag.
 */
using System;

namespace Raltefen.Contracts.Warehouses
{
    public record StoreForWarehouseDto
    {
        public Guid Id { get; init; }
        public string Name { get; init; } = null!;
        public bool IsMain { get; init; }
    }
}
