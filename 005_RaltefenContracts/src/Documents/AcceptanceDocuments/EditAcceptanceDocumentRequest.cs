/*
 * Carries the input for editing an acceptance document: header fields plus an array of positions,
 * each optionally carrying nested package and discount records.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.AcceptanceDocuments;

public record EditAcceptanceDocumentRequest(
    [Required]
    Guid WarehouseId,
    Guid? StoreId,
    string? InvoiceNumber,
    [Required]
    Guid SupplierId,
    [Required]
    DateTimeOffset Date,
    [Required]
    EditAcceptanceDocumentRequest.Position[] Positions,
    bool? UpdatePurchasePrices,
    string? Comment,
    Guid? AccountId)
{
    /// <summary>
    /// Id is the only member with a default, so callers may construct a position without passing
    /// it, leaving it null.
    /// </summary>
    public record Position(
        [Required]
        Guid NomenclatureId,
        [Required]
        decimal Quantity,
        [Required]
        decimal Cost,
        Packages? Packages,
        decimal? Markup,
        decimal? OldPrice,
        decimal? NewPrice,
        int? Type,
        Discount? Discount,
        int? Id = null);

    public record Packages(
        int Count,
        decimal Quantity);

    /// <summary>
    /// Percent is nullable while Value is not, so a discount always carries a Value.
    /// </summary>
    public record Discount(
        decimal Value,
        decimal? Percent);
}
