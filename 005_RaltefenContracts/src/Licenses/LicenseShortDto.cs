/*
 * Immutable record of nullable license labels and dates; its Status is a plain int rather than
 * LicenseStatusEnum.
 */
using System;

namespace Raltefen.Contracts.Licenses
{
    public record LicenseShortDto
    {
        public string? Name { get; init; }
        public string? InvoiceNumber { get; init; }
        public string? Number { get; init; }
        public int Status { get; init; }
        public DateTime? Bought { get; init; }
        public DateTime? Activated { get; init; }
        public DateTime? Expiring { get; init; }
    }
}
