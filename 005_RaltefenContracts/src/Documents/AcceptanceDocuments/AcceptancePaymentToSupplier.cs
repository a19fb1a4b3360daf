/*
 * Carries one supplier payment: supplier, date, paying account and amount, with an optional
 * free-text comment.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.AcceptanceDocuments {
    public record AcceptancePaymentToSupplier(
        [Required] Guid SupplierId,
        [Required] DateTimeOffset Date,
        [Required] Guid AccountId,
        [Required] decimal Sum,
        string? Comment )
        ;
}
