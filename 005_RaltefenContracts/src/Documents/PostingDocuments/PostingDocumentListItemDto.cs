using System;

namespace Raltefen.Contracts.Documents.PostingDocuments;

/// <summary>
/// List item for document of incoming items.
/// </summary>
public record PostingDocumentListItemDto
{
    /// <summary>
    /// Id.
    /// </summary>
    public string Id { get; init; } = null!;

    /// <summary>
    /// Document number.
    /// </summary>
    public string Number { get; init; } = null!;

    /// <summary>
    /// Operation date.
    /// </summary>
    public DateTimeOffset OperationDate { get; init; }

    /// <summary>
    /// Comment.
    /// </summary>
    public string? Comment { get; init; }
        
    /// <summary>
    /// Number of incoming items.
    /// </summary>
    public int PositionsCount { get; init; }

    /// <summary>
    /// Total.
    /// </summary>
    public decimal Total { get; init; }

    /// <summary>
    /// Sell price total.
    /// </summary>
    public decimal TotalSellPrice { get; init; }

    /// <summary>
    /// Has adjustment price acts flag.
    /// </summary>
    public bool HasAdjustmentPriceActs { get; init; }
}
