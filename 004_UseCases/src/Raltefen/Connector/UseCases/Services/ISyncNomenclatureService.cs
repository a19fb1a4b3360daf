/*
 * Synchronizes nomenclature for one Store on behalf of an Employee, returning UnitResult with
 * ErrorData on failure.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Errors;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services;

public interface ISyncNomenclatureService
{
    Task<UnitResult<ErrorData>> Sync(Store store, Employee employee, CancellationToken ct);
}
