/*
 * A news item with its title and text each held in two variants, suffixed Ru and Kk.
 */
namespace Raltefen.Contracts.News
{
    public record NewsDto
    {
        public Guid Id { get; init; }
        public DateTime Date { get; init; }
        public string TitleRu { get; init; }
        public string TitleKk { get; init; }
        public string TextRu { get; init; }
        public string TextKk { get; init; }
    }
}
