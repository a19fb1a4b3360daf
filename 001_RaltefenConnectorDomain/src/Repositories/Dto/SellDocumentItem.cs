/*
 * Holds, in init-only properties, the values one sell document shows in a list row; ids, numbers,
 * dates and money keep their value-object types instead of raw primitives.
 */
using Raltefen.Connector.Domain.Enums;
using Raltefen.Connector.Domain.ValueObjects;
using Raltefen.Connector.Domain.ValueObjects.Ids;

namespace Raltefen.Connector.Domain.Repositories.Dto;

/// <summary>
/// A sell document as one row of the paged document list.
/// </summary>
public record SellDocumentItem
{
    public DocumentId Id { get; init; }
    public DocumentNumber Number { get; init; }
    public ClientDateTime OperationDate { get; init; }
    public string EmployeeName { get; init; }
    public PositiveMoney Total { get; init; }
    public PriceRoundingType PriceRoundingType { get; init; }
    /// <summary>
    /// An array, so one row can show several payment types; record equality compares it by
    /// reference, not element by element.
    /// </summary>
    public AccountType[] PaymentTypes { get; init; }
    public int PositionsCount { get; init; }
    public ReturnType? ReturnType { get; init; }
    public FiscalizationStatus FiscalizationStatus { get; init; }
    public CashboxId CashboxId { get; init; }
    public PositiveMoney? Debt { get; init; }
    public bool? IsSynced { get; init; }
}
