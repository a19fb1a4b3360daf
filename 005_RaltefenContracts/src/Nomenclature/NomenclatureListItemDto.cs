/*
 * Immutable record describing one nomenclature entry in a list, with prices, barcodes, linked
 * entities as short references, flags, marking data and sell restrictions. Values are set once
 * through an object initializer or a with-expression. Record equality compares every property, but
 * the array properties compare by reference.
 */
using System;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.SellRestrictions;

namespace Raltefen.Contracts.Nomenclature
{
    public record NomenclatureListItemDto
    {
        public Guid Id { get; init; }
        public string Name { get; init; }
        public string Article { get; init; }
        public string Barcode { get; init; }
        public string[] AdditionalBarcodes { get; init; }
        public decimal PurchasePrice { get; init; }
        public decimal SellPrice { get; init; }
        public EntityShortDto<Guid> Unit { get; init; }
        public EntityShortDto<Guid> Category { get; init; }
        public EntityShortDto<Guid> QuickGroup { get; init; }
        /// <summary>
        /// Each entry pairs a long Id with a decimal value, held apart from PurchasePrice and
        /// SellPrice.
        /// </summary>
        public PriceValueDto[] Prices { get; init; }
        public decimal? VatRate { get; init; }
        public bool IsQuick { get; init; }
        /// <summary>
        /// Nullable, so the value can be true, false or unset.
        /// </summary>
        public bool? ProduceInSell { get; init; }
        public EntityShortDto<Guid> DefaultPrescript { get; init; }
        public EntityShortDto<Guid> Supplier { get; init; }
        public bool IsMarked { get; init; }
        public bool IsVariative { get; init; }
        public bool IsArchive { get; init; }
        public string Ntin { get; init; }
        public string CurrentMark { get; init; }
        public string CoverPhotoUrl { get; init; }
        public Guid? ParentId { get; init; }
        public ISellRestrictionDto[] SellRestrictions { get; init; }
    }
}
