/*
 * Flat, init-only record summarizing one return document: its id and number, the linked order
 * document, operation date, buyer, employee, amounts, payment status and comment.
 */
using System;

namespace Raltefen.Contracts.Documents.ReturnOrderDocuments
{
    public record ReturnOrderDocumentListItemDto
    {
        public Guid Id { get; init; }
        public string? Number { get; init; }

        /// <summary>
        /// The linked order document is carried both by id and by number.
        /// </summary>
        public Guid OrderDocumentId { get; init; }
        public string? OrderDocumentNumber { get; init; }

        /// <summary>
        /// DateTimeOffset keeps the offset along with the operation time.
        /// </summary>
        public DateTimeOffset OperationDate { get; init; }
        public string? Buyer { get; init; }
        public string? Employee { get; init; }

        public decimal Total { get; init; }
        public decimal TotalPaid { get; init; }
        public int PaymentStatus { get; init; }

        public string? Comment { get; init; }
    }
}
