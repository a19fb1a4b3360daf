/*
 * Request body for creating a production act from a prescript, with a date, a copy count, two
 * warehouses and an optional comment.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ProductionActsDocuments;

public record CreateProductionActRequest
{
    [Required]
    public Guid PrescriptId { get; init; }
    [Required]
    public DateTimeOffset Date { get; init; }
    [Required]
    public int Copies { get; init; }
    [Required]
    public Guid ComponentsWarehouseId { get; init; }
    [Required]
    public Guid ResultsWarehouseId { get; init; }
    public string? Comment { get; init; }
}
