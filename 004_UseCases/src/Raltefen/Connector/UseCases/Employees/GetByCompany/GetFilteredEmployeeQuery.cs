/*
 * Defines a parameterless query that returns an array of employee list rows, along with the row
 * and role shapes it carries.
 */
using System;
using CSharpFunctionalExtensions;
using Raltefen.Connector.Domain.Repositories;
using Raltefen.Connector.Domain.Specifications;
using Raltefen.Connector.Domain.Entities;
using Raltefen.Connector.UseCases.Abstractions.Queries;
using Raltefen.Connector.Domain.Enums;

namespace Raltefen.Connector.UseCases.Employees.GetByCompany;

public record GetFilteredEmployeeQuery() : IQuery<EmployeeListItemDto[]>;

/// <summary>
/// The default! initializers only silence nullability warnings, so reference members stay null
/// until an object initializer sets them.
/// </summary>
public record EmployeeListItemDto
{
    public Guid Id { get; init; } = default!;
    public EmployeeRoleDto Role { get; init; } = default!;
    public string FullName { get; init; } = default!;
    public string Phone { get; init; } = default!;
    public bool IsArchive { get; init; } = default!;
    public Guid[] CashboxIds { get; init; } = default!;
    public bool AccessToSalesMode { get; init; } = default!;
    public bool HasAuthorizationCode { get; init; } = default!;
}

public record EmployeeRoleDto(Guid Id, string Name, PermissionCode[] Permissions);
