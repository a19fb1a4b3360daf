/*
 * Holds one ordered piece of printable content, with its content type, text style and the value to
 * print, so a printed document can be laid out as a sorted list of entries.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Raltefen.Contracts.Documents.Common;

public record PrintDocumentFormatDto
{
    [Required] public int Order { get; init; }

    [Required] public PrintContentType Type { get; init; }
    [Required] public TextStyleType Style { get; init; }

    public string Value { get; init; } = null!;

    /// <summary>
    /// Lets callers build an instance with object initializer syntax alone.
    /// </summary>
    public PrintDocumentFormatDto()
    {
    }

    /// <summary>
    /// Defaults give a plain text entry, so new(1, "Total") yields Type Text and Style Regular.
    /// </summary>
    public PrintDocumentFormatDto(int order, string value, PrintContentType type = PrintContentType.Text,
        TextStyleType textStyle = TextStyleType.Regular)
    {
        Order = order;
        Type = type;
        Style = textStyle;
        Value = value;
    }
}
