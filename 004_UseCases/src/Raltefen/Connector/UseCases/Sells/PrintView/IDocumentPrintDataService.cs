/*
 * Contract for reading a document's print data and marking it printed.
 */
namespace Raltefen.Connector.UseCases.Sells.PrintView;

public interface IDocumentPrintDataService
{
    DocumentPrintDto TryGetDocumentPrintData(Guid documentId);

    Task SetDocumentAsPrinted(Guid documentId);
}
