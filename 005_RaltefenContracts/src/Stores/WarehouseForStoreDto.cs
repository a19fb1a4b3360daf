namespace Raltefen.Contracts.Stores;

/// <summary>
/// A warehouse as listed on its store; IsMain marks the store's main warehouse.
/// </summary>
public record WarehouseForStoreDto
{
    public Guid Id { get; init; }
    public string Name { get; init; } = null!;
    public bool IsMain { get; init; }
}
