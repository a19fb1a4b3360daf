/*
 * Positional record for paying off debt. Account, date and sum are nullable but marked required,
 * so a DataAnnotations validator rejects requests that leave them null.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Buyers;

public record AcquittanceDebtRequest(
    [Required] Guid? AccountId,
    [Required] DateTimeOffset? OperationDate,
    [Required] decimal? Sum,
    string Comment,
    Guid? BalanceItemId
);
