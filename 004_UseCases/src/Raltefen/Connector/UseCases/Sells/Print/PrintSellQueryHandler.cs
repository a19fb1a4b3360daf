/*
 * Reads the sale, settles the line width and print cultures, then branches on FiscalDocument.
 * False lays out the lines locally with the print service; true asks the sales service for its
 * print view through the offline wrapper. Only the fiscal branch can return a failure.
 */
using System.Globalization;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Services.Printing;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Sells.Print;

/// <summary>
/// Receipt lines of a sale: laid out locally for a non-fiscal receipt, asked of the sales service
/// (online or offline) for a fiscal one.
/// </summary>
internal class PrintSellQueryHandler : IQueryHandler<PrintSellQuery, DocumentPrintLineDto[]>
{
    private readonly ISellDocumentsRepository _sellDocumentsRepository;
    private readonly IPrintDocumentService _printDocumentService;
    private readonly IOffline<ISellOperationsService> _offline;

    public PrintSellQueryHandler(ISellDocumentsRepository sellDocumentsRepository,
        IPrintDocumentService printDocumentService,
        IOffline<ISellOperationsService> offline)
    {
        _sellDocumentsRepository = sellDocumentsRepository;
        _printDocumentService = printDocumentService;
        _offline = offline;
    }

    public async Task<Result<DocumentPrintLineDto[]>> Handle(PrintSellQuery request, CancellationToken cancellationToken)
    {
        var document = await _sellDocumentsRepository.GetDocument(request.DocumentId, cancellationToken);
        // The line width defaults to 48 characters when the request gives none.
        var symbols = request.Symbols ?? 48;
        // The current culture always comes first; a secondary language, when given, is added after
        // it, giving one or two cultures.
        var cultures = request.SecondaryLanguage is not null
            ? new[] { CultureInfo.CurrentCulture, request.SecondaryLanguage }
            : new[] { CultureInfo.CurrentCulture };

        if (!request.FiscalDocument)
        {
            var printable = await _printDocumentService.ConvertToPrintable(document, symbols, cultures, cancellationToken);

            return Result.Success(printable);
        }

        // Timestamp is used only on this branch. FiscalDocument is passed along, and it is always
        // true at this point.
        var result = await _offline.Execute(
            sellOperations => sellOperations.GetSellPrintView(document,
                request.Timestamp, request.FiscalDocument, symbols, cultures, cancellationToken),
            cancellationToken);

        return result.IsFailure
            ? result.ConvertFailure<DocumentPrintLineDto[]>()
            : Result.Success(result.Value.Data);
    }
}
