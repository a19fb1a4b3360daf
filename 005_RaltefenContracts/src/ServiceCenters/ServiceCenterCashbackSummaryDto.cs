/*
 * Immutable record summarising cashback: balance, spendable sum, nearest expiration and expected
 * accruals.
 */
using System;

namespace Raltefen.Contracts.ServiceCenters
{
    public record ServiceCenterCashbackSummaryDto
    {
        public decimal Balance { get; init; }
        public decimal Spendable { get; init; }
        public decimal? NearestExpirationAmount { get; init; }
        public DateTime? NearestExpirationDate { get; init; }
        public decimal ExpectedTotal { get; init; }
        public int ExpectedCount { get; init; }
        /// <summary>
        /// Defaults to an empty array, not null, when left unset.
        /// </summary>
        public ExpectedCashbackAccrualDto[] Expected { get; init; } = Array.Empty<ExpectedCashbackAccrualDto>();
    }
}
