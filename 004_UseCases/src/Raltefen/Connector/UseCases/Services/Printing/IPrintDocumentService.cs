/*
 * Turns a sell or return-sell document into an array of print lines for a given number of symbols
 * per line and a list of cultures; the token defaults to none.
 */
using Raltefen.Connector.Domain.Entities.Documents;

namespace Raltefen.Connector.UseCases.Services.Printing;

public interface IPrintDocumentService
{
    Task<DocumentPrintLineDto[]> ConvertToPrintable(SellDocument document, int symbolsInLine,
        System.Globalization.CultureInfo[] languages, CancellationToken ct = default);

    Task<DocumentPrintLineDto[]> ConvertToPrintable(ReturnSellDocument document, int symbolsInLine,
        System.Globalization.CultureInfo[] languages, CancellationToken ct = default);
}
