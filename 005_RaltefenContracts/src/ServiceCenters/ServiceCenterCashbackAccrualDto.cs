/*
 * Immutable record for one cashback accrual, holding amount, remaining sum, an integer status and
 * optional license and client details.
 */
using System;

namespace Raltefen.Contracts.ServiceCenters
{
    public record ServiceCenterCashbackAccrualDto
    {
        public Guid Id { get; init; }
        public DateTime CreatedAt { get; init; }
        /// <summary>
        /// Earn and expiry dates are nullable, so either may be unset.
        /// </summary>
        public DateTime? EarnedAt { get; init; }
        public DateTime? ExpiresAt { get; init; }
        public decimal Amount { get; init; }
        public decimal Remaining { get; init; }
        public int Status { get; init; }
        public Guid? LicenseId { get; init; }
        public string? LicenseNumber { get; init; }
        public string? ClientName { get; init; }
    }
}
