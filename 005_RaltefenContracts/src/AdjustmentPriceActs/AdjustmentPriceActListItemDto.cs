/*
 * Flat record for one adjustment price act in a list: it carries a count of positions, not the
 * positions themselves.
 */
using System;

namespace Raltefen.Contracts.AdjustmentPriceActs;

public record AdjustmentPriceActListItemDto
{
    public string Id { get; init; }
    public string Number { get; init; }
    public DateTimeOffset OperationDate { get; init; }
    public int PositionCount { get; init; }
    public Guid? BasisDocumentId { get; init; }
    public int? BasisDocumentType { get; init; }
    public string Comment { get; init; }
    public int Source { get; init; }
    public string EmployeeName { get; init; }
    /// <summary>
    /// This is the only property here with a setter; the rest are init-only.
    /// </summary>
    public long PriceId { get; set; }
}
