/*
 * Immutable record carrying one expected cashback accrual for a license, with client name, amount
 * and activation date.
 */
using System;

namespace Raltefen.Contracts.ServiceCenters
{
	public record ExpectedCashbackAccrualDto
	{
		public Guid Id { get; init; }

		public Guid LicenseId { get; init; }

		public string LicenseNumber { get; init; } = string.Empty;

		public string ClientName { get; init; } = string.Empty;

		public decimal Amount { get; init; }

		public DateTime ActivationDate { get; init; }
	}
}
