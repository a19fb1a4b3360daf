/*
 * Input for creating a nomenclature item. Name, Barcode and UnitId carry Required attributes,
 * which only take effect when DataAnnotations validation runs. The other fields are optional and
 * stay null when omitted.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Nomenclature
{
    public record CreateNomenclatureRequest
    {
        /// <summary>
        /// Null unless the caller supplies an identifier.
        /// </summary>
        public Guid? Id{ get; init; } = null;

        [Required]
        public string Name { get; init; } = null!;

        [Required]
        public string Barcode { get; init; } = null!;

        [Required]
        public Guid UnitId { get; init; }

        public decimal? Price { get; init; }

        public string? ArticleNumber { get; init; }

        public Guid? CategoryId { get; init; }

        public decimal? PurchasePrice { get; init; }

        public string[]? AdditionalBarcodes { get; init; }

        public decimal? VatRate { get; init; }

        public PriceValueDto[]? Prices { get; init; }

        public bool? IsQuick { get; init; }

        public bool? IsMarked { get; init; }

        public bool IsVariative { get; init; } = false;

        /// <summary>
        /// Defaults to an empty array rather than null, so it can be enumerated without a null
        /// check.
        /// </summary>
        public VariationInputDto[] Variations { get; init; } = Array.Empty<VariationInputDto>();

        public string? Ntin { get; init; }
    }
}
