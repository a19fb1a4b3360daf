/*
 * Buyer operations keyed by identifiers and an Employee. Each returns a CSharpFunctionalExtensions
 * Result or UnitResult, so a failure is carried as ErrorData in the return value. The writing
 * calls (CreateBuyer, AcquittanceDebt, AccrueDebt) take a correlationId string, while the lookups
 * by phone or id do not.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services;

public interface IOnlineBuyersService
{
    Task<Result<BuyerId, ErrorData>> CreateBuyer(Buyer buyer, Employee employee, string correlationId,
        CancellationToken ct);

    Task<Result<Buyer, ErrorData>> GetBuyerByPhoneNumber(Phone phoneNumber, Employee employee, CancellationToken ct);

    /// <summary>
    /// AcquittanceDebt and AccrueDebt share one parameter list, with the BuyerBalanceItemId
    /// supplied by the caller, and both return only success or ErrorData.
    /// </summary>
    Task<UnitResult<ErrorData>> AcquittanceDebt(BuyerBalanceItemId balanceItemId, BuyerId buyerId,
        AccountId accountId, ClientDateTime operationDate, PositiveMoney sum, string comment, Employee employee,
        string correlationId, CancellationToken ct);

    Task<UnitResult<ErrorData>> AccrueDebt(BuyerBalanceItemId balanceItemId, BuyerId buyerId, AccountId accountId,
        ClientDateTime operationDate, PositiveMoney sum, string comment, Employee employee, string correlationId,
        CancellationToken ct);

    Task<Result<Buyer, ErrorData>> GetBuyerById(BuyerId buyerId, Employee employee, CancellationToken ct);
}
