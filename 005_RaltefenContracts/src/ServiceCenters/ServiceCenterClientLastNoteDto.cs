/*
 * Mutable record holding a client note's text, author name and creation time.
 */
namespace Raltefen.Contracts.ServiceCenters;

public record ServiceCenterClientLastNoteDto
{
    public string Text { get; set; } = null!;

    public string AuthorName { get; set; } = null!;

    public DateTime CreatedAt { get; set; }
}
