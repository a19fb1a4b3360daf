/*
 * Produces a BuyerBalanceItem asynchronously from an id the caller supplies, plus the employee,
 * buyer, operation type, dates, a PositiveMoney sum, the sell document link, account and comment.
 * Unlike the Result-returning services here, it returns the item directly and has no ErrorData
 * path.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.UseCases.Services;

public interface IBuyersService
{
    Task<BuyerBalanceItem> CreateBuyerBalanceItem(BuyerBalanceItemId Id, Employee employee, Buyer buyer,
        BuyerBalanceOperationType type, ClientDateTime operationDate, PositiveMoney sum, DocumentLink sellDocument,
        Account account, string comment, DateTime balanceUpdatedDate, CancellationToken ct);
}
