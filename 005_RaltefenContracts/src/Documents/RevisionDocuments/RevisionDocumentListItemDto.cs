/*
 * Describes one revision document as a row in a list: its identifiers, date span, status and
 * comment.
 */
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Documents.RevisionDocuments;

public record RevisionDocumentListItemDto
{
    public string Id { get; init; }
    public string Number { get; init; }
    public DateTimeOffset BeginDate { get; init; }
    /// <summary>
    /// Unlike BeginDate, this is nullable, so a row may have no end date.
    /// </summary>
    public DateTimeOffset? EndDate { get; init; }
    public RevisionStatusEnum Status { get; init; }
    public string Comment { get; init; }
}
