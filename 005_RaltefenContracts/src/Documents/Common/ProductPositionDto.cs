/*
 * Positional record for one product line: nomenclature and quantity are required, while cost,
 * markup and the old and new prices may stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.Common;

public record ProductPositionDto([Required] Guid Nomenclature, [Required] decimal Quantity, decimal? Cost, decimal? Markup, decimal? OldPrice, decimal? NewPrice);
