/*
 * Holds a supplier search request whose optional filters, all nullable strings, sit in a nested
 * Search record.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Suppliers;

public record SupplierCriteriaRequest
{ 
    public SearchCriteriaRequest Search { get; init; }

    /// <summary>
    /// As a record, two instances compare equal when all three filter values match.
    /// </summary>
    public record SearchCriteriaRequest
    {
        public string? Xin { get; init; }

        public string? Name { get; init; }

        public string? PhoneNumber { get; init; }
    }
}
