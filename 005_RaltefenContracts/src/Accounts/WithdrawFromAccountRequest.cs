/*
 * Withdrawal input: sum, basis id, date and optional comment, a flag to fiscalize a document, and
 * that document's optional id and number.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Accounts
{
    public record WithdrawFromAccountRequest (
        [Required] decimal Sum,
        [Required] Guid AccountOperationBasisId,
        [Required] DateTimeOffset OperationDate,
        string? Comment,
        [Required] bool FiscalizeDocument,
        Guid? DocumentId,
        string? DocumentNumber
    );
}
