/*
 * Synchronizes return sell documents for one Cashbox and Employee, with any failure returned as
 * ErrorData in a UnitResult.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Errors;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services;

public interface ISyncReturnSellDocumentsService
{
    Task<UnitResult<ErrorData>> Sync(Cashbox cashbox, Employee employee, CancellationToken ct);
}
