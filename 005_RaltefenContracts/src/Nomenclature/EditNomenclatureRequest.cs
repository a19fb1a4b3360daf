/*
 * Input for editing a nomenclature item, as a positional record. Only Name is marked Required,
 * every other field is nullable, and the last three parameters default to null when omitted.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Nomenclature
{
    public record EditNomenclatureRequest(
        [Required]
        string Name,
        string? ArticleNumber,
        Guid? UnitId,
        Guid? CategoryId,
        decimal? Price,
        decimal? PurchasePrice,
        string? Barcode,
        string[]? AdditionalBarcodes,
        decimal? VatRate,
        PriceValueDto[]? Prices,
        bool? IsQuick,
        bool? ProduceInSell,
        Guid? DefaultPrescriptId,
        bool? IsMarked,
        string? Ntin,
        bool? IsVariative = null,
        VariationInputDto[]? Variations = null,
        string? CurrentMark = null
    );
}
