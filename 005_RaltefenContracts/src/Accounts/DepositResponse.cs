/*
 * Reports a deposit's money operation id and, optionally, fiscalization error text.
 */
using System;

namespace Raltefen.Contracts.Accounts;

public record DepositResponse
{
    public Guid MoneyOperationId { get; init; }
    public string? FiscalizationError { get; init; }
}
