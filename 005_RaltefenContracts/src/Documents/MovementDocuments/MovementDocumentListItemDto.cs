/*
 * Row shape for a movement document list, with short references for both warehouses and a position
 * count instead of the positions themselves.
 */
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.MovementDocuments;

public record MovementDocumentListItemDto
{
    public string? Id { get; init; }
    public string? Number { get; init; }
    public DateTimeOffset OperationDate { get; init; }
    public EntityShortDto<Guid>? WarehouseFrom { get; init; }
    public EntityShortDto<Guid>? WarehouseTo { get; init; }
    /// <summary>
    /// Comment and PositionsCount have setters, so they stay mutable after initialization, unlike
    /// the other properties.
    /// </summary>
    public string? Comment { get; set; }
    public int PositionsCount { get; set; }
}
