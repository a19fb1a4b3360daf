/*
 * Builds printable lines for a return-sell document. A non-fiscal request is converted locally by
 * the print service. A fiscal request goes through the offline wrapper around the sell operations
 * service, and the Data of that result is returned. Line width and cultures are worked out once
 * and used by both paths.
 */
using System.Globalization;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.UseCases.ReturnSells.Print;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Services.Printing;
using CSharpFunctionalExtensions;

internal class PrintReturnSellQueryHandler : IQueryHandler<PrintReturnSellQuery, DocumentPrintLineDto[]>
{
    private readonly IReturnSellDocumentsRepository _returnSellDocumentsRepository;
    private readonly IPrintDocumentService _printDocumentService;
    private readonly IOffline<ISellOperationsService> _offline;

    public PrintReturnSellQueryHandler(
        IReturnSellDocumentsRepository returnSellDocumentsRepository, 
        IPrintDocumentService printDocumentService, 
        IOffline<ISellOperationsService> offline)
    {
        _returnSellDocumentsRepository = returnSellDocumentsRepository;
        _printDocumentService = printDocumentService;
        _offline = offline;
    }

    public async Task<Result<DocumentPrintLineDto[]>> Handle(PrintReturnSellQuery request, CancellationToken cancellationToken)
    {
        // The document is not null-checked here, because the guard registered on the query fails
        // requests whose document is missing.
        var document = await _returnSellDocumentsRepository.GetDocument(request.DocumentId, cancellationToken);
        // When the request leaves the width null, lines are 48 symbols wide.
        var symbols = request.Symbols ?? 48;
        // The current culture always comes first. A secondary language adds a second entry, so
        // there are two cultures instead of one.
        var cultures = request.SecondaryLanguage is not null 
            ? new[] { CultureInfo.CurrentCulture, request.SecondaryLanguage } 
            : new[] { CultureInfo.CurrentCulture };

        if (!request.FiscalDocument)
        {
            var printable = await _printDocumentService.ConvertToPrintable(document, symbols, cultures, cancellationToken);

            return Result.Success(printable);
        }

        var result = await _offline.Execute(
            sellOperations => sellOperations.GetReturnSellPrintView(document, 
                request.Timestamp, request.FiscalDocument, symbols, cultures, cancellationToken), 
            cancellationToken);

        // On failure, only the error is carried over into the array-typed result. On success, only
        // the Data payload of the offline result is returned.
        return result.IsFailure 
            ? result.ConvertFailure<DocumentPrintLineDto[]>() 
            : Result.Success(result.Value.Data);
    }
}
