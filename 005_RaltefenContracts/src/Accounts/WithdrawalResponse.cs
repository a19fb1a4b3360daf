/*
 * Withdrawal result: the money operation's id and an optional fiscalization error text.
 */
using System;

namespace Raltefen.Contracts.Accounts
{
    public record WithdrawalResponse
    {
        public Guid MoneyOperationId { get; init; }
        public string? FiscalizationError { get; init; }
    }
}
