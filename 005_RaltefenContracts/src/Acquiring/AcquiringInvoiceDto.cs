/*
 * Immutable acquiring invoice data: date, amount, numeric status and count, with nested subject
 * lines.
 */
using System;

namespace Raltefen.Contracts.Acquiring;

public record AcquiringInvoiceDto()
{
    public DateTime Date { get; init; }
    public decimal Amount { get; init; }
    public int Status { get; init; }
    public int Count { get; init; }
    /// <summary>
    /// Left unset, Subjects stays null rather than an empty array.
    /// </summary>
    public Subject[] Subjects { get; init; }

    public record Subject()
    {
        public string Name { get; init; }
        public string Type { get; init; }
        public decimal Amount { get; init; }
    }
}
