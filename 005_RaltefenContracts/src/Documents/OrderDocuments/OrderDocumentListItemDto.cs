/*
 * Init-only record holding a summary of one order document: identifier, number, date, parties as
 * text, totals and integer-coded statuses.
 */
using System;

namespace Raltefen.Contracts.Documents.OrderDocuments;

public record OrderDocumentListItemDto
{
    public Guid Id { get; init; }
    public string? Number { get; init; }
    public DateTimeOffset OperationDate { get; init; }
    public string? Buyer { get; init; }
    public string? Employee { get; init; }
    public decimal Total { get; init; }
    public decimal TotalPaid { get; init; }
    /// <summary>
    /// Stored as int, so any integer value is accepted.
    /// </summary>
    public int PaymentStatus { get; init; }
    public int ReturnType { get; init; }
    public string? Comment { get; init; }



}
