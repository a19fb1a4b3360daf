/*
 * Describes one print line: its position, content type, text style and value.
 */
using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.UseCases.Printers._SharedDto;

public record PrintLine(int Order, PrintContentType Type, TextStyleType Style, string Value);
