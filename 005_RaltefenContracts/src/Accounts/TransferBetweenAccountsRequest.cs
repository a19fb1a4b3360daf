/*
 * Transfer input: the sum, the operation date and a free-text comment.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Accounts
{
    public record TransferBetweenAccountsRequest(
        [Required] decimal Sum,
        [Required] DateTimeOffset OperationDate,
        string Comment
    );
}
