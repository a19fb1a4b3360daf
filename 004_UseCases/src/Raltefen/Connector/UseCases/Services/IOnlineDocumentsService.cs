/*
 * Document creation and print-view calls, each tied to an Employee and returning a Result whose
 * error side is ErrorData. Every create call takes a correlationId. Sell and return-sell creation
 * also take the Shift and a fiscalizeDocument flag, while deposit and withdrawal both take a
 * MoneyOperationDocument and yield a DocumentId.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services.Printing;
using Raltefen.Connector.UseCases.Sells.Create;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services;

public interface IOnlineDocumentsService
{
    Task<Result<SellDocumentCreatedDto, ErrorData>> CreateSellDocument(Shift shift, SellDocument sellDocument,
        Employee employee, string correlationId, bool fiscalizeDocument, CancellationToken ct);

    /// <summary>
    /// The return document refers to its sell document through sellDocumentId, so the caller must
    /// already hold that sell document's DocumentId.
    /// </summary>
    Task<Result<DocumentId, ErrorData>> CreateReturnSellDocument(DocumentId sellDocumentId, Shift shift,
        ReturnSellDocument returnSellDocument, Employee employee, string correlationId, bool fiscalizeDocument,
        CancellationToken ct);

    Task<Result<DocumentId, ErrorData>> CreateDepositDocument(MoneyOperationDocument moneyOperationDocument,
        Employee employee, string correlationId, CancellationToken ct);

    Task<Result<DocumentId, ErrorData>> CreateWithdrawalDocument(MoneyOperationDocument moneyOperationDocument,
        Employee employee, string correlationId, CancellationToken ct);

    /// <summary>
    /// Print views come back as DocumentPrintLineDto arrays. symbols is nullable and may be left
    /// unset, and the return-sell variant below takes the same options.
    /// </summary>
    Task<Result<DocumentPrintLineDto[], ErrorData>> GetSellPrintView(DocumentId sellDocumentId, Employee employee,
        long timestamp, bool fiscalization, int? symbols, string secondaryLanguage, CancellationToken ct);

    Task<Result<DocumentPrintLineDto[], ErrorData>> GetReturnSellPrintView(DocumentId returnSellDocumentId,
        Employee employee, long timestamp, bool fiscalization, int? symbols, string secondaryLanguage,
        CancellationToken ct);
}
