/*
 * Init-only record carrying an employee edit: role, store and cashbox assignments, two access
 * flags, authorization code and name.
 */
using System;

namespace Raltefen.Contracts.Employees;

public record EditEmployeeRequest
{
    public Guid RoleId { get; init; }
    public Guid[] StoreIds { get; init; }
    public Guid[] CashboxIds { get; init; }
    public bool AccessToSalesMode { get; init; }
    public bool AccessToCabinet { get; init; }
    public string AuthorizationCode { get; init; }
    public string Name { get; init; }
}
