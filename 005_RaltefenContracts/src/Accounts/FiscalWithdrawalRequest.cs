/*
 * Names, by Guid, the document to fiscalize for a withdrawal.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Accounts
{
    public record FiscalWithdrawalRequest(
        [Required] Guid DocumentId);
}
