/*
 * Carries a batch of items to create in one request; each nested item holds a barcode, name, unit
 * id and purchase price marked [Required], plus an optional article number and sell price.
 */
using System;
using System.ComponentModel.DataAnnotations;

#nullable enable

namespace Raltefen.Contracts.Nomenclature
{
    public record BulkCreateNomenclaturesRequest
    {
        [Required] public NomenclatureItem[] NomenclatureItems { get; init; }
        
        public record NomenclatureItem
        {
            [Required] public string Barcode { get; init; }
            
            [Required] public string Name { get; init; }

            [Required] public Guid UnitId { get; init; }

            public string? ArticleNumber { get; init; }

            /// <summary>
            /// Nullable, so a sell price may be left out, unlike the purchase price.
            /// </summary>
            public decimal? SellPrice { get; init; }

            [Required] public decimal PurchasePrice { get; init; }
        }
    }
}
