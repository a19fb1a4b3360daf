/*
 * Input record for a write-off line, pairing a nomenclature Guid with a quantity, both marked
 * Required.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.WriteOffDocuments;

public record WriteOffPositionDto([Required] Guid Nomenclature, [Required] decimal Quantity);
