/*
 * Immutable record describing one write-off document line: nomenclature and unit as Guid-keyed
 * short entities, plus barcodes, article, quantity, purchase price and a price array.
 */
using System;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Nomenclature;

namespace Raltefen.Contracts.Documents.WriteOffDocuments;

public record WriteOffDocumentPositionDto
{
    /// <summary>
    /// Integer key, unlike the Guid keys of Nomenclature and Unit.
    /// </summary>
    public int Id { get; init; }

    public EntityShortDto<Guid> Nomenclature { get; init; }
    
    public string Barcode { get; init; }

    public string Article { get; init; }
    
    public decimal Quantity { get; init; }

    public decimal PurchasePrice { get; init; }

    public PriceValueDto[] Prices { get; init; }

    public EntityShortDto<Guid> Unit { get; init; }

    public string[] AdditionalBarcodes { get; init; }
}
