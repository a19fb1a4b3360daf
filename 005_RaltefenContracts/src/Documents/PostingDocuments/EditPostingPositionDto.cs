/*
 * Immutable record carrying one posting position's nomenclature, quantity and optional pricing
 * values; Id defaults to null when omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.PostingDocuments;

public record EditPostingPositionDto([Required] Guid Nomenclature, [Required] decimal Quantity, decimal? Cost,
    decimal? Markup, decimal? OldPrice, decimal? NewPrice, int? Id = null);
