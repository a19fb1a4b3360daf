/*
 * Describes one money operation, with its employee, account and basis given as short references.
 */
using System;
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Accounts;

public record MoneyOperationDto
{
    public Guid Id { get; init; }
    public DateTimeOffset OperationDate { get; init; }
    /// <summary>
    /// Employee and Basis are nullable but Account is not, so every operation names its account.
    /// </summary>
    public EntityShortDto<Guid>? Employee { get; init; }
    public EntityShortDto<Guid> Account { get; init; }
    public AccountOperationTypeEnum Type { get; init; }
    public EntityShortDto<Guid>? Basis { get; init; }
    public int FiscalizationStatus { get; init; }
    public decimal Sum { get; init; }
    public string? Comment { get; init; }
}
