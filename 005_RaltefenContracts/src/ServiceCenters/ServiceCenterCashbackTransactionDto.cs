/*
 * Immutable record for one entry in a service center's cashback balance. Its init-only properties
 * are set only when the record is built or copied with a with-expression.
 */
namespace Raltefen.Contracts.ServiceCenters;

/// <summary>
/// Запись баланса кешбэка сервис-центра
/// </summary>
public record ServiceCenterCashbackTransactionDto
{
    public Guid Id { get; init; }
    public DateTime Date { get; init; }
    /// <summary>
    /// Plain int code with no enum declared here.
    /// </summary>
    public int Type { get; init; }
    public decimal Amount { get; init; }
    public decimal BalanceAfter { get; init; }
    public string? Comment { get; init; }
    /// <summary>
    /// Nullable, so consumers must handle entries that lack a remaining amount, expiry, status or
    /// license.
    /// </summary>
    public decimal? Remaining { get; init; }
    public DateTime? ExpiresAt { get; init; }
    public int? Status { get; init; }
    public Guid? LicenseId { get; init; }
    public string? LicenseNumber { get; init; }
    public string? ClientName { get; init; }
}
