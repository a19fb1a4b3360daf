/*
 * Query that carries an EmployeeId and expects an EmployeeDto, with EmployeeByIdQueryValidator
 * named in its scoped registration attribute.
 */
using Raltefen.Connector.UseCases.Abstractions.Queries;

using Microsoft.Extensions.DependencyInjection;

namespace Raltefen.Connector.UseCases.Employees.GetById;

[ServiceRegistration(typeof(EmployeeByIdQueryValidator), ServiceLifetime.Scoped, 0)]
public record EmployeeByIdQuery(Domain.ValueObjects.Ids.EmployeeId EmployeeId)
    : IQuery<EmployeeDto>;
