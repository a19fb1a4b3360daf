/*
 * Positional record carrying the account, amount, operation date, comment and an optional balance
 * item for accruing buyer debt.
 */
namespace Raltefen.Contracts.Buyers;

public record AccrueDebtRequest(
    Guid? AccountId,
    decimal Sum,
    DateTimeOffset OperationDate,
    string Comment,
    Guid? BalanceItemId
);
