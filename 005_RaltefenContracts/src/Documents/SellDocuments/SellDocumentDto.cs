/*
 * Flat, immutable record summarising one sell document: its number, date, employee, total,
 * positions, payment and status codes, cashbox and sync state, all set through init-only
 * properties.
 */
namespace Raltefen.Contracts.Documents.SellDocuments;

public record SellDocumentDto
{
    public string Id { get; init; }
    public string Number { get; init; }
    public DateTimeOffset OperationDate { get; init; }
    public string Employee { get; init; }
    public decimal Total { get; init; }
    /// <summary>
    /// Rounding, payment, return and fiscalization values are plain integer codes rather than
    /// enums.
    /// </summary>
    public int PriceRoundingType { get; init; }
    public int[] PaymentTypes { get; init; }
    public int? ReturnType { get; init; }
    public int PositionsCount { get; init; }
    public int FiscalizationStatus { get; init; }
    public Guid CashboxId { get; init; }
    /// <summary>
    /// Debt and IsSynced are nullable, so an absent value stays distinct from zero or false.
    /// </summary>
    public decimal? Debt { get; init; }
    public bool? IsSynced { get; init; }
}
