/*
 * Carries the input for depositing money into an account: amount, operation basis, date, a
 * fiscalization flag, and an optional linked document.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Accounts
{
    public record DepositToAccountRequest(
        [Required] decimal Sum,
        [Required] Guid AccountOperationBasisId,
        [Required] DateTimeOffset OperationDate,
        string Comment,
        [Required] bool FiscalizeDocument,
        Guid? DocumentId,
        string DocumentNumber
        );
}
