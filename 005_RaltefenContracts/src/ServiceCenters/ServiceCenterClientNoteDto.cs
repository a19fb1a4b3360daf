/*
 * Immutable record for one client note; AuthorName and Text stay null unless the creator sets
 * them.
 */
namespace Raltefen.Contracts.ServiceCenters;

public record ServiceCenterClientNoteDto
{
    public Guid Id { get; init; }
    public Guid AuthorId { get; init; }
    public string AuthorName { get; init; } = null!;
    public string Text { get; init; } = null!;
    public DateTime CreatedAt { get; init; }
}
