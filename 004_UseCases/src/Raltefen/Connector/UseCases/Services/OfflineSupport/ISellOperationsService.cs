/*
 * Declares the sell and return-sell operations: creating each document, building its print lines,
 * and fiscalizing a sell document. Each method returns a Task of Result carrying either a DTO or
 * an OperationError, the shape that the operation delegate of IOffline<TService>.Execute accepts.
 */
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.UseCases.ReturnSells.Create;
using Raltefen.Connector.UseCases.Sells.Create;
using Raltefen.Connector.UseCases.Sells.Fiscalize;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Services.Printing;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services.OfflineSupport;

public interface ISellOperationsService
{
    Task<Result<SellDocumentCreatedDto, OperationError>> CreateSellDocument(SellDocument sellDocument,
        CancellationToken ct);

    /// <summary>
    /// Takes the same symbols and languages as IPrintDocumentService.ConvertToPrintable, plus a
    /// timestamp and fiscalization flag, and reports failure as an OperationError, where
    /// ConvertToPrintable returns the lines directly.
    /// </summary>
    Task<Result<DocumentPrintLineDto[], OperationError>> GetSellPrintView(SellDocument sellDocument, long timestamp,
        bool fiscalization, int symbols, System.Globalization.CultureInfo[] languages, CancellationToken ct);

    Task<Result<ReturnSellDocumentCreatedDto, OperationError>> CreateReturnSellDocument(
        ReturnSellDocument returnSellDocument, CancellationToken ct);

    Task<Result<DocumentPrintLineDto[], OperationError>> GetReturnSellPrintView(ReturnSellDocument returnSellDocument,
        long timestamp, bool fiscalization, int symbols, System.Globalization.CultureInfo[] languages,
        CancellationToken ct);

    Task<Result<FiscalizeSellDocumentDto, OperationError>> FiscalizeSellDocument(SellDocument sellDocument,
        CancellationToken ct);
}
