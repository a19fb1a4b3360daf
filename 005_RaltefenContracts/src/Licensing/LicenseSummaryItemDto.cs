/*
 * One license summary row holding tariff data, status, period, store and cashbox counts, two
 * totals and per-store resources that nest cashbox entries; array properties default to empty.
 */
namespace Raltefen.Contracts.Licensing;

public record LicenseSummaryItemDto
{
    public Guid TariffId { get; init; }
    public string TariffName { get; init; } = string.Empty;
    public int TariffFamily { get; init; }
    public int[] Features { get; init; } = Array.Empty<int>();
    public int Status { get; init; }
    public DateTime StartDate { get; init; }
    public DateTime EndDate { get; init; }
    public int StoreCount { get; init; }
    public int CashboxCount { get; init; }
    public decimal ClientTotal { get; init; }
    public decimal ServiceCenterTotal { get; init; }
    /// <summary>
    /// Nullable, unlike the two totals, so a missing value stays distinct from zero.
    /// </summary>
    public decimal? CashbackAccrual { get; init; }
    public decimal? AppliedCashback { get; init; }
    public LicenseSummaryResourceDto[] Resources { get; init; } = Array.Empty<LicenseSummaryResourceDto>();
}
