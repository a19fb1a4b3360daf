/*
 * Creates deposit and withdrawal documents for an account, either by sending the request to the
 * back end at once or by saving it as a queued offline event. `MoneyOperationRequests` builds the
 * request in one place, so both paths send the same payload, including the document's locally
 * assigned id and its number.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using Raltefen.Connector.Infrastructure.Services.RemoteService;
using Raltefen.Connector.UseCases.Services.OfflineSupport;
using Raltefen.Connector.UseCases.Services.OfflineSync;
using Raltefen.Contracts.Accounts;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.Infrastructure.Services.OfflineSupport;

internal static class MoneyOperationRequests
{
    /// <summary>
    /// The number is sent as its `ToString()` text, and the fifth argument is always false here.
    /// Deposit and withdrawal pass the same fields in the same order and differ only in the request
    /// type.
    /// </summary>
    public static DepositToAccountRequest Deposit(MoneyOperationDocument document) =>
        new(document.Sum.Value, document.Basis.Id.Value, document.OperationDate, document.Comment, false, document.Id.Value, document.Number.ToString());

    public static WithdrawFromAccountRequest Withdraw(MoneyOperationDocument document) =>
        new(document.Sum.Value, document.Basis.Id.Value, document.OperationDate, document.Comment, false, document.Id.Value, document.Number.ToString());
}

internal class OnlineMoneyOperationsService : IMoneyOperationsService
{
    private readonly ISafeApi<IRaltefenApi> _api;

    public OnlineMoneyOperationsService(ISafeApi<IRaltefenApi> api)
    {
        _api = api;
    }

    /// <summary>
    /// The account id goes to the endpoint as a separate argument, not inside the request. The back
    /// end's `MoneyOperationId` from the unwrapped reply becomes the `DocumentId`.
    /// </summary>
    public async Task<Result<DocumentId, OperationError>> CreateDepositDocument(MoneyOperationDocument depositDocument, CancellationToken ct) =>
        (await _api.Execute(async x => (await x.DepositToAccount(depositDocument.Account.Id.Value, MoneyOperationRequests.Deposit(depositDocument), ct)).Content()))
        .Map(x => new DocumentId(x.MoneyOperationId));

    /// <summary>
    /// Same path as the deposit, against the withdrawal endpoint.
    /// </summary>
    public async Task<Result<DocumentId, OperationError>> CreateWithdrawalDocument(MoneyOperationDocument withdrawalDocument, CancellationToken ct) =>
        (await _api.Execute(async x => (await x.WithdrawFromAccount(withdrawalDocument.Account.Id.Value, MoneyOperationRequests.Withdraw(withdrawalDocument), ct)).Content()))
        .Map(x => new DocumentId(x.MoneyOperationId));
}

/// <summary>
/// Each method saves the request as an event keyed by the document id and returns that id, because
/// no back end id exists yet.
/// </summary>
internal class OfflineMoneyOperationsService : IMoneyOperationsService
{
    private readonly IOfflineExecutionContext _context;

    public OfflineMoneyOperationsService(IOfflineExecutionContext context)
    {
        _context = context;
    }

    public async Task<Result<DocumentId, OperationError>> CreateDepositDocument(MoneyOperationDocument depositDocument, CancellationToken ct)
    {
        // The account id is added as an extra argument to the saved event, the same value the
        // online call passes to the endpoint separately.
        await _context.SaveOfflineOperation(EventName.CreateDepositToAccount, depositDocument.Id.Value,
            MoneyOperationRequests.Deposit(depositDocument), depositDocument.Account.Id.Value, ct);
        return depositDocument.Id;
    }

    public async Task<Result<DocumentId, OperationError>> CreateWithdrawalDocument(MoneyOperationDocument withdrawalDocument, CancellationToken ct)
    {
        // Same as the deposit, under the withdrawal event name.
        await _context.SaveOfflineOperation(EventName.CreateWithdrawFromAccount, withdrawalDocument.Id.Value,
            MoneyOperationRequests.Withdraw(withdrawalDocument), withdrawalDocument.Account.Id.Value, ct);
        return withdrawalDocument.Id;
    }
}
