/*
 * Takes a User and a Company and yields an EmployeeId, or ErrorData in the Result on failure.
 */
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.Domain.Errors;
using Raltefen.Connector.Domain.ValueObjects.Ids;
using CSharpFunctionalExtensions;

namespace Raltefen.Connector.UseCases.Services;

public interface IOnlineEmployeeService
{
    Task<Result<EmployeeId, ErrorData>> AuthorizeEmployee(User user, Company company, CancellationToken ct);
}
