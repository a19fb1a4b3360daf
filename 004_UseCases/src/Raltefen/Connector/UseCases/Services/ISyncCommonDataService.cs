/*
 * Synchronization calls, each returning a CSharpFunctionalExtensions result with ErrorData on
 * failure. SyncReferences and SyncCompanies are scoped by User and the rest by Employee.
 * SyncBuyerBalanceHistory also takes the Buyer whose history is synced.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Errors;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services;

public interface ISyncCommonDataService
{
    Task<UnitResult<ErrorData>> SyncReferences(User user, CancellationToken ct);
    Task<UnitResult<ErrorData>> SyncCompanies(User user, CancellationToken ct);
    /// <summary>
    /// Takes an Employee and returns an Employee, so the caller can pass the returned one to the
    /// Employee-scoped calls that follow.
    /// </summary>
    Task<Result<Employee, ErrorData>> SyncEmployee(Employee employee, CancellationToken ct);
    Task<UnitResult<ErrorData>> SyncStoresAndWarehouses(Employee employee, CancellationToken ct);
    Task<UnitResult<ErrorData>> SyncCashboxes(Employee employee, CancellationToken ct);
    Task<UnitResult<ErrorData>> SyncBuyers(Employee employee, CancellationToken ct);
    Task<UnitResult<ErrorData>> SyncBuyerBalanceHistory(Employee employee, Buyer buyer, CancellationToken ct);
    Task<UnitResult<ErrorData>> SyncPrices(Employee employee, CancellationToken ct);
    Task<UnitResult<ErrorData>> SyncUniversalNames(Employee employee, CancellationToken ct);
    Task<UnitResult<ErrorData>> SyncAccounts(Employee employee, CancellationToken ct);
    Task<UnitResult<ErrorData>> SyncAccountOperationBasises(Employee employee, CancellationToken ct);
}
