/*
 * Cashbox-level operations for use cases: opening and closing shifts, sells and return sells,
 * printing, buyer debt, money operations, nomenclature edits, cashbox settings and offline
 * operations. Unlike the online services, none of these methods takes a correlationId, and every
 * money argument is PositiveMoney. The Shift returned by OpenShift is the type that CloseShift,
 * Sell and ReturnSell take.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Entities.Documents;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.UseCases.Services.Printing;
using Raltefen.Connector.UseCases.Sells.Create;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services;

public interface IOperationsService
{
    Task<Result<Shift, ErrorData>> OpenShift(Cashbox cashbox, ClientDateTime date, PositiveMoney actualBalance,
        Employee employee, CancellationToken ct);

    /// <summary>
    /// CloseShift reports only success or ErrorData, so no closing document comes back to the
    /// caller.
    /// </summary>
    Task<UnitResult<ErrorData>> CloseShift(Shift shift, ClientDateTime date, PositiveMoney actualBalance,
        Employee employee, CancellationToken ct);

    /// <summary>
    /// Sell takes named and universal positions, payments and POS terminal transactions, plus the
    /// Buyer and an explicit total and debt. It returns the same SellDocumentCreatedDto type as
    /// CreateSellDocument in IOnlineDocumentsService.
    /// </summary>
    Task<Result<SellDocumentCreatedDto, ErrorData>> Sell(Shift shift, Employee employee, ClientDateTime date,
        SellPosition[] positions, SellUniversalPosition[] universalPositions, Payment[] payments,
        PosTerminalTransaction[] posTerminalTransactions, PositiveMoney total, Buyer buyer, bool fiscalizeDocument,
        PositiveMoney debt, CancellationToken ct);

    /// <summary>
    /// ReturnSell needs the DocumentId of the sell being returned. Unlike Sell, it takes no buyer
    /// or debt, and it returns the ReturnSellDocument itself.
    /// </summary>
    Task<Result<ReturnSellDocument, ErrorData>> ReturnSell(DocumentId sellDocumentId, Shift shift,
        Employee employee, ClientDateTime date, ReturnSellPosition[] positions,
        ReturnSellUniversalPosition[] universalPositions, Payment[] payments,
        PosTerminalTransaction[] posTerminalTransactions, PositiveMoney total, bool fiscalizeDocument,
        CancellationToken ct);

    /// <summary>
    /// Returns a plain count rather than a Result, so it has no ErrorData path.
    /// </summary>
    Task<int> CountOfflineOperationsInQueue(Cashbox cashbox, CancellationToken ct);

    Task<Result<DocumentPrintLineDto[], ErrorData>> PrintSell(DocumentId sellDocumentId, Employee employee,
        long timestamp, bool fiscalization, int? symbols, string secondaryLanguage, CancellationToken ct);

    Task<Result<DocumentPrintLineDto[], ErrorData>> PrintReturnSell(DocumentId returnSellDocumentId,
        Employee employee, long timestamp, bool fiscalization, int? symbols, string secondaryLanguage,
        CancellationToken ct);

    /// <summary>
    /// CompaniesWithOfflineOperations yields CompanyId values, while GoToOnline takes a full
    /// Company and reports an OfflineEventsUploadState instead of a Result.
    /// </summary>
    Task<CompanyId[]> CompaniesWithOfflineOperations(CancellationToken ct);

    Task<OfflineEventsUploadState> GoToOnline(Company company, CancellationToken ct);

    Task<Result<Buyer, ErrorData>> CreateBuyer(Buyer buyer, Employee employee, CancellationToken ct);

    Task<UnitResult<ErrorData>> AcquittanceDebt(Buyer buyer, Account account, ClientDateTime operationDate,
        PositiveMoney sum, string comment, Employee employee, CancellationToken ct);

    Task<UnitResult<ErrorData>> AccrueDebt(Buyer buyer, Account account, ClientDateTime operationDate,
        PositiveMoney sum, string comment, Employee employee, CancellationToken ct);

    Task<Result<MoneyOperationDocument, ErrorData>> CreateMoneyOperation(Cashbox cashbox, Employee employee,
        Account account, AccountOperationBasis basis, ClientDateTime operationDate, PositiveMoney sum,
        AccountOperationType accountOperationType, string comment, CancellationToken ct);

    Task<Result<Nomenclature, ErrorData>> EditNomenclature(Nomenclature nomenclature, Employee employee,
        CancellationToken ct);

    Task<UnitResult<ErrorData>> ChangeCashboxSettings(Cashbox cashbox, Employee employee, CancellationToken ct);
}
