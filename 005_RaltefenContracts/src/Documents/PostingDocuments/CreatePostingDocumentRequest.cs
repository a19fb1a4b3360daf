/*
 * Record for creating a posting document; warehouse, date and positions are marked required, while
 * store, price-update flag and comment may be null.
 */
using System.ComponentModel.DataAnnotations;
using Raltefen.Contracts.Documents.Common;

namespace Raltefen.Contracts.Documents.PostingDocuments;

public record CreatePostingDocumentRequest(
    [Required] Guid WarehouseId,
    Guid? StoreId,
    [Required] DateTimeOffset Date,
    [Required] ProductPositionDto[] Positions,
    bool? UpdatePurchasePrices,
    string? Comment);
