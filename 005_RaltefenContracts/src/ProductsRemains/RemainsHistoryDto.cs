/*
 * Immutable record of one change to a remainder: when it happened, which basis document caused it,
 * and the quantity before and after.
 */
using Raltefen.Contracts.Enums;
using System;

namespace Raltefen.Contracts.ProductsRemains
{
    public record RemainsHistoryDto
    {
        public RemainsHistoryDto()
        {

        }

        public Int64 Id { get; init; }

        public DateTimeOffset ChangeDate { get; init; }

        /// <summary>
        /// Held as a string, unlike the Guid basis document id in ConsignmentListItemDto.
        /// </summary>
        public string BasisDocumentId { get; init; }

        public DocumentTypeEnum BasisDocumentType { get; init; }

        public decimal PreviousQuantity { get; init; }

        /// <summary>
        /// The change is ActualQuantity minus PreviousQuantity, e.g. 10 to 7 gives -3.
        /// </summary>
        public decimal ActualQuantity { get; init; }
    }
}
