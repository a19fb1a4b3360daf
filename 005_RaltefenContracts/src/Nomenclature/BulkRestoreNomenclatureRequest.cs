/*
 * Lists the nomenclature ids to restore. Required rejects a null array but accepts an empty one.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Nomenclature;

public record BulkRestoreNomenclatureRequest
{
    [Required]
    public Guid[] NomenclatureIds { get; init; }
}
