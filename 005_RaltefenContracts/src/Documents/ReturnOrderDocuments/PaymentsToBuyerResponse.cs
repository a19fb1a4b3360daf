/*
 * Init-only record describing a payment to a buyer, with employee and account returned as strings
 * rather than identifiers.
 */
using System;

namespace Raltefen.Contracts.Documents.ReturnOrderDocuments;
public record PaymentsToBuyerResponse
{
    public Guid Id { get; init; }

    public DateTimeOffset OperationDate { get; init; }

    public string Employee { get; init; }

    public string Account { get; init; }

    public decimal Sum { get; init; }

    public string Comment { get; init; }
}
