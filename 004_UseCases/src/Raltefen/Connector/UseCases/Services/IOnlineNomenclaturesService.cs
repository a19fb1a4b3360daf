/*
 * Submits an edited Nomenclature with the acting Employee and a correlationId, returning the
 * resulting Nomenclature or ErrorData.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Errors;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services;

public interface IOnlineNomenclaturesService
{
    Task<Result<Nomenclature, ErrorData>> EditNomenclature(Nomenclature nomenclature, Employee employee,
        string correlationId, CancellationToken ct);
}
