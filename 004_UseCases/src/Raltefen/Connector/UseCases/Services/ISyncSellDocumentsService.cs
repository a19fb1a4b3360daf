/*
 * Same shape as the return-sell sync, but for sell documents: one Cashbox and Employee in,
 * UnitResult with ErrorData out.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Errors;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services;

public interface ISyncSellDocumentsService
{
    Task<UnitResult<ErrorData>> Sync(Cashbox cashbox, Employee employee, CancellationToken ct);
}
