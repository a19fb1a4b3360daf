/*
 * Request carrying news titles and texts; all four are required, and titles are capped at 256
 * characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.News
{
    public record NewsRequest(
        [Required][MaxLength(256)] string TitleRu,
        [Required][MaxLength(256)] string TitleKk,
        [Required] string TextRu,
        [Required] string TextKk);
}
