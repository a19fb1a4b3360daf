/*
 * Immutable record for one line of an acceptance document, holding the item reference, its
 * barcodes and article, quantity, pricing, unit, a byte type code and nested records for package
 * breakdown and discount.
 */
using System;
using Raltefen.Contracts.Base;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Documents.AcceptanceDocuments
{
    public record AcceptanceDocumentPositionDto
    {
        /// <summary>
        /// A position created without an Id carries 0.
        /// </summary>
        public int Id { get; init; } = default;

        public EntityShortDto<Guid> Nomenclature { get; init; }

        public string Barcode { get; init; }

        public string[] AdditionalBarcodes { get; init; }

        public string Article { get; init; }

        public decimal Quantity { get; init; }

        public PackagesDto Packages { get; init; }

        public decimal Cost { get; init; }

        public decimal Total { get; init; }

        public EntityShortDto<Guid> Unit { get; init; }

        public byte Type { get; init; }

        public DiscountDto Discount { get; init; }

        public record PackagesDto
        {
            public decimal Quantity { get; init; }

            public int Count { get; init; }
        }

        public record DiscountDto
        {
            public decimal Value { get; init; }

            /// <summary>
            /// Nullable, so a discount can give an absolute Value with no percentage.
            /// </summary>
            public decimal? Percent { get; init; }
        }
    }
}
