/*
 * Creates sales and returns, fiscalizes sales, and gets their receipt layouts. The online service
 * does each of these through the back end. The offline service queues the create and fiscalize
 * requests as offline events and builds receipts locally through `IPrintDocumentService`.
 * `SellRequests` is the one place where documents become back end requests and reply lines become
 * print lines, so a queued event holds exactly what the online call would have sent.
 */
using System.Globalization;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.ReturnSells.Create;
using Raltefen.Connector.UseCases.Sells.Create;
using Raltefen.Connector.UseCases.Sells.Fiscalize;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Connector.UseCases.Services.Printing;
using Raltefen.Contracts.Documents.Common;
using Raltefen.Contracts.Documents.ReturnSellDocuments;
using Raltefen.Contracts.Documents.SellDocuments;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSupport;

/// <summary>
/// The requests the back end takes for sales and returns, built the same way online and offline
/// (the offline event's payload is the request the back end is sent later).
/// </summary>
internal static class SellRequests
{
    /// <summary>
    /// A missing document total or item price is sent as 0. Positions, universal positions and
    /// payments are sorted by `Order`, so the request does not depend on the order of the local
    /// lists. Each payment takes the first POS transaction with the same payment method, or none.
    /// E.g. payments [order 2 card, order 1 cash] with one card transaction give [cash without
    /// transaction, card with it].
    /// </summary>
    public static CreateSellDocumentRequest Create(SellDocument document) => new()
    {
        StoreId = document.Store.Value,
        CashboxId = document.Cashbox.Value,
        Date = document.OperationDate,
        Total = document.Total?.Value ?? 0,
        Positions = document.Positions.OrderBy(x => x.Order).Select(x => new CreateSellDocumentRequest.Position
        {
            NomenclatureId = x.Nomenclature.Value, Quantity = x.Quantity.Value, Price = x.Price?.Value ?? 0,
            Total = x.Total.Value, Discount = x.Discount?.Value, Markup = x.Markup?.Value, PriceId = x.PriceId?.Value,
            Marks = x.Marks?.Select(m => m.Value).ToArray()
        }).ToArray(),
        UniversalPositions = document.UniversalPositions.OrderBy(x => x.Order).Select(x => new CreateSellDocumentRequest.UniversalPosition
        {
            Id = x.Id, Name = x.Name, UnitId = x.UnitId.Value, VatRate = x.VatRate?.Value, Price = x.Price?.Value ?? 0,
            Quantity = x.Quantity.Value, Total = x.Total?.Value ?? 0, Discount = x.Discount?.Value, Markup = x.Markup?.Value
        }).ToArray(),
        Payments = document.Payments.OrderBy(x => x.Order).Select(x => new CreateSellDocumentRequest.Payment
        {
            Order = x.Order, PaymentMethodId = x.PaymentMethod.Value, Sum = x.Sum.Value,
            PosTransaction = document.PosTerminalTransactions.FirstOrDefault(t => t.PaymentMethod == x.PaymentMethod) is { } t
                ? new CreateSellDocumentRequest.PosTransaction { Type = (int)t.PaymentSystem, Rrn = t.Rrn, Result = t.Result }
                : null
        }).ToArray(),
        BuyerId = document.Buyer?.Value,
        FiscalizeDocument = document.FiscalizeDocument,
        Debt = document.Debt?.Value
    };

    /// <summary>
    /// Positions keep their list order and send `SellPositionOrder` as `Order`, which points each
    /// returned line at the sold line. Payments are sorted by `Order` and matched to POS
    /// transactions as for a sale. The basis id is the sale being returned. Totals and prices are
    /// sent as they are, with no default.
    /// </summary>
    public static CreateReturnSellDocumentRequest Create(ReturnSellDocument document) => new()
    {
        CashboxId = document.Cashbox.Value,
        SellDocumentId = document.Basis.Id.Value,
        Date = document.OperationDate,
        Total = document.Total.Value,
        Positions = document.Positions.Select(x => new CreateReturnSellDocumentRequest.Position
        {
            Order = x.SellPositionOrder, NomenclatureId = x.Nomenclature.Value, Quantity = x.Quantity.Value,
            Price = x.Price.Value, Total = x.Total.Value, Markup = x.Markup?.Value, Marks = x.Marks?.Select(m => m.Value).ToArray()
        }).ToArray(),
        UniversalPositions = document.UniversalPositions.Select(x => new CreateReturnSellDocumentRequest.UniversalPosition
        {
            Order = x.SellPositionOrder, Id = x.Id, Quantity = x.Quantity.Value, Price = x.Price.Value,
            Total = x.Total.Value, Markup = x.Markup?.Value
        }).ToArray(),
        Payments = document.Payments.OrderBy(x => x.Order).Select(x => new CreateReturnSellDocumentRequest.Payment
        {
            Order = x.Order, PaymentMethodId = x.PaymentMethod.Value, Sum = x.Sum.Value,
            PosTransaction = document.PosTerminalTransactions.FirstOrDefault(t => t.PaymentMethod == x.PaymentMethod) is { } t
                ? new CreateReturnSellDocumentRequest.PosTransaction { Type = (int)t.PaymentSystem, Rrn = t.Rrn, Result = t.Result }
                : null
        }).ToArray(),
        FiscalizeDocument = document.FiscalizeDocument
    };

    /// <summary>
    /// Only the sale's id is sent; the back end fiscalizes the document it already holds.
    /// </summary>
    public static Raltefen.Contracts.Documents.SellDocuments.FiscalizeDocumentRequest Fiscalize(SellDocument document) => new(document.Id.Value);

    /// <summary>
    /// The second language, if any, goes in the X-Secondary-Language header; the first is the
    /// program's own.
    /// </summary>
    public static string? SecondaryLanguage(CultureInfo[] languages) => languages.Length > 1 ? languages[1].Name : null;

    /// <summary>
    /// The contract's content types and styles carry the same values as the program's.
    /// </summary>
    public static DocumentPrintLineDto[] Lines(PrintDocumentFormatDto[] lines) => lines
        .Select(x => new DocumentPrintLineDto(x.Order, x.Value, (Domain.Enums.PrintContentType)x.Type, (Domain.Enums.TextStyleType)x.Style))
        .ToArray();
}

/// <summary>
/// Every call goes through `_api.Execute`, and `Map` converts only successful replies.
/// </summary>
internal class OnlineSellOperationsService : ISellOperationsService
{
    private readonly ISafeApi<IRaltefenApi> _api;

    public OnlineSellOperationsService(ISafeApi<IRaltefenApi> api)
    {
        _api = api;
    }

    /// <summary>
    /// The back end's document id, its fiscalization status cast to the domain enum, and its error
    /// value make up the result.
    /// </summary>
    public async Task<Result<SellDocumentCreatedDto, OperationError>> CreateSellDocument(SellDocument sellDocument, CancellationToken ct) =>
        (await _api.Execute(async x => (await x.CreateSellDocument(SellRequests.Create(sellDocument), ct)).Content()))
        .Map(x => new SellDocumentCreatedDto(new DocumentId(x.DocumentId), (FiscalizationStatus)x.FiscalizationStatus, x.FiscalizationError!));

    /// <summary>
    /// The request carries company, timestamp, document id, width and the fiscalization flag. The
    /// header value is the second language's `Name` when two or more languages are given; with a
    /// single language `SecondaryLanguage` gives null. The reply lines are converted by
    /// `SellRequests.Lines`.
    /// </summary>
    public async Task<Result<DocumentPrintLineDto[], OperationError>> GetSellPrintView(SellDocument sellDocument, long timestamp,
        bool fiscalization, int symbols, CultureInfo[] languages, CancellationToken ct) =>
        (await _api.Execute(async x => (await x.GetSellPrintView(new SellPrintViewRequest
        {
            Cmp = sellDocument.Company.Value, Stmp = timestamp, Dc = sellDocument.Id.Value, Symbols = symbols, Fd = fiscalization
        }, SellRequests.SecondaryLanguage(languages)!, ct)).Content())).Map(SellRequests.Lines);

    /// <summary>
    /// Same reply handling as for a sale, filled into the return's result object.
    /// </summary>
    public async Task<Result<ReturnSellDocumentCreatedDto, OperationError>> CreateReturnSellDocument(ReturnSellDocument returnSellDocument, CancellationToken ct) =>
        (await _api.Execute(async x => (await x.CreateReturnSellDocument(SellRequests.Create(returnSellDocument), ct)).Content()))
        .Map(x => new ReturnSellDocumentCreatedDto
        {
            DocumentId = new DocumentId(x.DocumentId),
            FiscalizationStatus = (FiscalizationStatus)x.FiscalizationStatus,
            FiscalizationError = x.FiscalizationError
        });

    /// <summary>
    /// Built the same way as the sale print view, against the return endpoint.
    /// </summary>
    public async Task<Result<DocumentPrintLineDto[], OperationError>> GetReturnSellPrintView(ReturnSellDocument returnSellDocument,
        long timestamp, bool fiscalization, int symbols, CultureInfo[] languages, CancellationToken ct) =>
        (await _api.Execute(async x => (await x.GetReturnSellPrintView(new ReturnSellPrintViewRequest
        {
            Cmp = returnSellDocument.Company.Value, Stmp = timestamp, Dc = returnSellDocument.Id.Value, Symbols = symbols, Fd = fiscalization
        }, SellRequests.SecondaryLanguage(languages)!, ct)).Content())).Map(SellRequests.Lines);

    /// <summary>
    /// The result holds the back end's document id and its fiscalization error.
    /// </summary>
    public async Task<Result<FiscalizeSellDocumentDto, OperationError>> FiscalizeSellDocument(SellDocument sellDocument, CancellationToken ct) =>
        (await _api.Execute(async x => (await x.FiscalizeSellDocument(SellRequests.Fiscalize(sellDocument), ct)).Content()))
        .Map(x => new FiscalizeSellDocumentDto(new DocumentId(x.DocumentId), x.FiscalizationError));
}

/// <summary>
/// Without the back end a document is queued as it stands, with the status it was made with, and
/// its receipt is laid out here from the local ticket template.
/// </summary>
internal class OfflineSellOperationsService : ISellOperationsService
{
    /// <summary>
    /// Used for saving offline events; `_printDocumentService` below is used only for the two print
    /// views.
    /// </summary>
    private readonly IOfflineExecutionContext _context;
    private readonly IPrintDocumentService _printDocumentService;

    public OfflineSellOperationsService(IOfflineExecutionContext context, IPrintDocumentService printDocumentService)
    {
        _context = context;
        _printDocumentService = printDocumentService;
    }

    /// <summary>
    /// The result holds the document's own id and the status it already has, with no error value.
    /// </summary>
    public async Task<Result<SellDocumentCreatedDto, OperationError>> CreateSellDocument(SellDocument sellDocument, CancellationToken ct)
    {
        await _context.SaveOfflineOperation(EventName.CreateSellDocument, sellDocument.Id.Value, SellRequests.Create(sellDocument), ct);
        return new SellDocumentCreatedDto(sellDocument.Id, sellDocument.FiscalizationStatus, null!);
    }

    /// <summary>
    /// `timestamp` and `fiscalization` are not used. The receipt is built from the document itself
    /// with the given width and languages, and the print service's result is returned as it is.
    /// </summary>
    public async Task<Result<DocumentPrintLineDto[], OperationError>> GetSellPrintView(SellDocument sellDocument, long timestamp,
        bool fiscalization, int symbols, CultureInfo[] languages, CancellationToken ct) =>
        await _printDocumentService.ConvertToPrintable(sellDocument, symbols, languages, ct);

    /// <summary>
    /// Besides the return's id, the saved event carries the id of the sale being returned as an
    /// extra argument.
    /// </summary>
    public async Task<Result<ReturnSellDocumentCreatedDto, OperationError>> CreateReturnSellDocument(ReturnSellDocument returnSellDocument, CancellationToken ct)
    {
        await _context.SaveOfflineOperation(EventName.CreateReturnSellDocument, returnSellDocument.Id.Value,
            SellRequests.Create(returnSellDocument), returnSellDocument.Basis.Id.Value, ct);
        return new ReturnSellDocumentCreatedDto
        {
            DocumentId = returnSellDocument.Id, FiscalizationStatus = returnSellDocument.FiscalizationStatus
        };
    }

    /// <summary>
    /// Same as the sale print view: built locally from the return document, with `timestamp` and
    /// `fiscalization` unused.
    /// </summary>
    public async Task<Result<DocumentPrintLineDto[], OperationError>> GetReturnSellPrintView(ReturnSellDocument returnSellDocument,
        long timestamp, bool fiscalization, int symbols, CultureInfo[] languages, CancellationToken ct) =>
        await _printDocumentService.ConvertToPrintable(returnSellDocument, symbols, languages, ct);

    /// <summary>
    /// Only the fiscalization request is queued. The result holds the document's own id and no
    /// error value.
    /// </summary>
    public async Task<Result<FiscalizeSellDocumentDto, OperationError>> FiscalizeSellDocument(SellDocument sellDocument, CancellationToken ct)
    {
        await _context.SaveOfflineOperation(EventName.FiscalizeSellDocument, sellDocument.Id.Value, SellRequests.Fiscalize(sellDocument), ct);
        return new FiscalizeSellDocumentDto(sellDocument.Id, null!);
    }
}
