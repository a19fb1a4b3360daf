/*
 * Transfer result holding separate ids for its withdrawal and its deposit.
 */
using System;

namespace Raltefen.Contracts.Accounts
{
    public record TransferBetweenAccountsResponse
    {
        public Guid WithdrawalId { get; init; }
        public Guid DepositId { get; init; }
    }
}
