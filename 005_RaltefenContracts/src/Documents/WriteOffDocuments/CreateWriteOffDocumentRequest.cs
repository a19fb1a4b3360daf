/*
 * Carries the input for creating a write-off document; Comment is the only member without a
 * Required attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.WriteOffDocuments;

public record CreateWriteOffDocumentRequest(
    [Required]Guid WarehouseId,
    [Required]DateTimeOffset Date,
    [Required]WriteOffPositionDto[] Positions,
    string? Comment);
