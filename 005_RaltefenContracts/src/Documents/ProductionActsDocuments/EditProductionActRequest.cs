/*
 * The fields that can be changed on an existing production act: date, copy count and comment.
 */
using System.ComponentModel.DataAnnotations;

namespace Raltefen.Contracts.Documents.ProductionActsDocuments;

public record EditProductionActRequest
{
    [Required]
    public DateTimeOffset Date { get; init; }
    [Required]
    public int Copies { get; init; }
    public string? Comment { get; init; }
}
