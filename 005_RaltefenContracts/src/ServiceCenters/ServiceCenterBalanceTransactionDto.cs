/*
 * Immutable record for one balance operation, with an optional comment and license reference.
 */
using System;

namespace Raltefen.Contracts.ServiceCenters
{
    public record ServiceCenterBalanceTransactionDto
    {
        public DateTime Date { get; init; }
        public int OperationType { get; init; }
        public decimal OperationSum { get; init; }
        public decimal BalanceAfter { get; init; }
        public string? Comment { get; init; }
        /// <summary>
        /// Both license fields are nullable, so a transaction may carry no license.
        /// </summary>
        public Guid? LicenseId { get; init; }
        public string? LicenseNumber { get; init; }
    }
}
