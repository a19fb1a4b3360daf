/*
 * Immutable record for a return tied to an order document, with its date, short store, buyer,
 * employee and warehouse references, positions and totals.
 */
using System;
using Raltefen.Contracts.Base;

namespace Raltefen.Contracts.Documents.ReturnOrderDocuments;

public record ReturnOrderDocumentDto {
    /// <summary>
    /// The null! initializers silence nullability warnings only; an omitted reference property
    /// stays null at runtime.
    /// </summary>
    public string Number { get; init; } = null!;
    public Guid OrderDocumentId { get; init; }
    public string OrderDocumentNumber { get; init; } = null!;
    public DateTimeOffset OperationDate { get; init; }
    public EntityShortDto<Guid> Store { get; init; } = null!;
    public EntityShortDto<Guid> Buyer { get; init; } = null!;
    public EntityShortDto<Guid> Employee { get; init; } = null!;
    public EntityShortDto<Guid> Warehouse { get; init; } = null!;
    public ReturnOrderDocumentPositionDto[] Positions { get; init; } = null!;
    public decimal Total { get; init; }
    public decimal TotalPaid { get; init; }
    public int PaymentStatus { get; init; }
    public string? Comment { get; init; }
}
