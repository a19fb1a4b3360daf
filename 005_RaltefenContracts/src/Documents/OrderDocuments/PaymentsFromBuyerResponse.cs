/*
 * Init-only record describing one buyer payment, with employee and account given as nullable text
 * rather than identifiers.
 */
using System;

namespace Raltefen.Contracts.Documents.OrderDocuments;

public record PaymentsFromBuyerResponse
{
    public Guid Id { get; init; }
    public DateTimeOffset OperationDate { get; init; }
    public string? Employee { get; init; }
    public string? Account { get; init; }
    public decimal Sum { get; init; }
    public string? Comment { get; init; }
}
