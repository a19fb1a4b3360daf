/*
 * Describes a write-off document for output: identity, date, warehouse, employee, comment and
 * positions.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.WriteOffDocuments;

public record WriteOffDocumentDto
{
    public string? Id { get; init; }
    public string? Number { get; init; }
    public DateTimeOffset OperationDate { get; init; }
    /// <summary>
    /// Warehouse and Employee use set rather than init, so they can still be assigned after
    /// initialization.
    /// </summary>
    public EntityShortDto<Guid>? Warehouse { get; set; }
    public string? Employee { get; set; }
    public string? Comment { get; init; }
    public WriteOffDocumentPositionDto[]? Positions { get; init; }
}
