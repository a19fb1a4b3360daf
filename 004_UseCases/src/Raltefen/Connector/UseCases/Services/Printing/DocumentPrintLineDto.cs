using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.UseCases.Services.Printing;

public record DocumentPrintLineDto
{
    public int Order { get; init; }
    public PrintContentType Type { get; init; }
    public TextStyleType Style { get; init; }
    public string Value { get; init; }

    /// <summary>
    /// Leaves every property at its default, so Value stays null until set through an initializer.
    /// </summary>
    public DocumentPrintLineDto()
    {
    }

    /// <summary>
    /// Type defaults to Text and Style to Regular when omitted, so callers pass only order and text
    /// for plain lines.
    /// </summary>
    public DocumentPrintLineDto(int order, string value, PrintContentType type = PrintContentType.Text, TextStyleType textStyle = TextStyleType.Regular)
    {
        Order = order;
        Type = type;
        Style = textStyle;
        Value = value;
    }
}
