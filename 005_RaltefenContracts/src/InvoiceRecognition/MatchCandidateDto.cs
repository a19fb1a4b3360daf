/*
 * Possible match for a recognized invoice line, made of a nomenclature id plus an optional name,
 * barcode and unit.
 */
using Raltefen.Contracts.Units;

namespace Raltefen.Contracts.InvoiceRecognition;

public record MatchCandidateDto
{
    public Guid NomenclatureId { get; init; }

    public string? Name { get; init; }

    public string? Barcode { get; init; }

    public UnitDto? Unit { get; init; }
}
