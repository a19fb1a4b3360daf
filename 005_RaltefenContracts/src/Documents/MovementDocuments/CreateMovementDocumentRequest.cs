/*
 * Carries the data to create a movement document: source and target warehouse ids, a date, a
 * comment, and positions pairing a nomenclature id with a quantity.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.MovementDocuments;

public record CreateMovementDocumentRequest(
    [Required] Guid FromWarehouseId,
    [Required] Guid ToWarehouseId,
    [Required] DateTimeOffset Date,
    [Required] CreateMovementDocumentRequest.Position[] Positions,
    string Comment
)
{
    public record Position(
        [Required] Guid NomenclatureId,
        [Required] decimal Quantity
    );
}
