/*
 * Immutable record for one line of a supplier return document: item and unit references, barcodes,
 * article, quantity, cost and total, all set once at initialization.
 */
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.ReturnSupplierDocuments;

public record ReturnSupplierDocumentPositionDto
{
    public int Id { get; init; }

    public EntityShortDto<Guid> Nomenclature { get; init; }

    public string Barcode { get; init; }

    /// <summary>
    /// Holds extra barcodes besides Barcode; with no initializer it stays null unless set.
    /// </summary>
    public string[] AdditionalBarcodes { get; init; }

    public string Article { get; init; }

    public decimal Quantity { get; init; }

    public decimal Cost { get; init; }

    public decimal Total { get; init; }

    public EntityShortDto<Guid> Unit { get; init; }
}
