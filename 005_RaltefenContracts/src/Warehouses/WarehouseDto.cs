namespace Raltefen.Contracts.Warehouses;

/// <summary>
/// A warehouse with the stores it serves. Exist is filled in after mapping, so it stays settable.
/// </summary>
public record WarehouseDto
{
    public Guid Id { get; init; }
    public string Name { get; init; } = null!;
    public string? Address { get; init; }
    public bool Archived { get; init; }
    public StoreForWarehouseDto[] Stores { get; init; } = Array.Empty<StoreForWarehouseDto>();
    public bool Exist { get; set; }
}
