/*
 * Contract through which callers get a document's print view by id.
 */
using Raltefen.Connector.UseCases.Auth;

namespace Raltefen.Connector.UseCases.Sells.PrintView;

public interface IDocumentPrintService
{
    DocumentPrintDto GetPrintView(Guid documentId);
}
