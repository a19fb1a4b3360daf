/*
 * Record holding one write-off document's summary values; all setters are init-only, so each value
 * is set once in an object initializer.
 */
using System;

namespace Raltefen.Contracts.Documents.WriteOffDocuments;

public record WriteOffDocumentListItemDto
{
    public string? Id { get; init; }
    public string? Number { get; init; }
    public DateTimeOffset OperationDate { get; init; }
    public string? Comment { get; init; }
    public int PositionsCount { get; init; }
    public decimal TotalPurchasePrice { get; init; }
}
