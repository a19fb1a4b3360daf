/*
 * Holds one position of a movement document as an init-only record with a nomenclature reference,
 * optional codes, a quantity and an optional unit.
 */
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.MovementDocuments;

public record MovementDocumentPositionDto
{
    public int Id { get; init; }

    /// <summary>
    /// The null! default only silences nullable warnings, so this stays null at runtime unless an
    /// initializer sets it.
    /// </summary>
    public EntityShortDto<Guid> Nomenclature { get; init; } = null!;

    public string? Barcode { get; init; }

    public string? Article { get; init; }

    public decimal Quantity { get; init; }

    public EntityShortDto<Guid>? Unit { get; init; }

    public string[]? AdditionalBarcodes { get; init; }
}
