/*
 * Pairs a set of nomenclature ids with one category id. Both members are marked Required.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Nomenclature;

public record BulkUpdateNomenclatureRequest
{
    [Required]
    public Guid[] NomenclatureIds { get; init; }

    [Required]
    public Guid CategoryId { get; init; }
}
