/*
 * Immutable record of one price change: old and new price, its time, the employee's name and an
 * optional basis document.
 */
using System;

namespace Raltefen.Contracts.Nomenclature
{
    public record PriceHistoryDto
    {
        public decimal NewPrice { get; init; }
        public decimal OldPrice { get; init; }
        public DateTimeOffset Date { get; init; }
        public string EmployeeName { get; init; }
        public Guid? BasisDocumentId { get; init; }
        public int? BasisDocumentType { get; init; }
    }
}
