/*
 * Request body giving the warehouse and date for beginning a revision.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.RevisionDocuments;

public record BeginRevisionRequest(
    [Required] Guid WarehouseId,
    [Required] DateTimeOffset Date);
