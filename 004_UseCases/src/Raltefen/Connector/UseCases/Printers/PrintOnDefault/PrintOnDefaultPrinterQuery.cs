/*
 * Query carrying the ordered print lines to send to the default printer.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Printers._SharedDto;

namespace Raltefen.Connector.UseCases.Printers.PrintOnDefault;

public record PrintOnDefaultPrinterQuery(PrintLine[] Lines) : IQuery;
