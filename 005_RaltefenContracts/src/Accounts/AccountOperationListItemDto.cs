/*
 * Carries one account operation as a list row: its type, optional basis and employee names, the
 * sum, the balance before and after it, and when it took place.
 */
using System;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Accounts;

public record AccountOperationListItemDto
{
    public Guid Id { get; init; }

    public AccountOperationTypeEnum Type { get; init; }

    public string? BasisName { get; init; }

    public decimal BalanceBefore { get; init; }

    public decimal BalanceAfter { get; init; }

    public decimal Sum { get; init; }

    public DateTimeOffset Date { get; init; }

    public string? EmployeeName { get; init; }
}
