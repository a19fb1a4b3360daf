/*
 * Edit counterpart of the create request, with the same fields and nullability, but its positions
 * use EditPostingPositionDto.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.PostingDocuments;

public record EditPostingDocumentRequest(
    [Required] Guid WarehouseId,
    Guid? StoreId,
    [Required] DateTimeOffset Date,
    [Required] EditPostingPositionDto[] Positions,
    bool? UpdatePurchasePrices,
    string? Comment);
