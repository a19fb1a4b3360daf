/*
 * Carries the input for creating a draft; its content arrives as a raw JSON string, and CashboxId
 * is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Drafts;

public record CreateDraftDocumentRequest(
    [Required]byte DocumentType,
    [Required]Guid WarehouseId,
    [Required]DateTimeOffset Date,
    [Required]string JsonBody,
    Guid? CashboxId);
