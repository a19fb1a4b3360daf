/*
 * Positional record for one printed line: Order, content type, style and value.
 */
using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.Tray.Printers.Contracts
{
    public record PrintLineDto(int Order, PrintContentType Type, TextStyleType Style, string Value);
}
