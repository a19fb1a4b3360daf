/*
 * Data-only licensing contracts: a quote made of price lines, each optionally tied to a store or
 * cashbox, with client and service-center amounts, totals and cashback figures, plus requests to
 * change a current or pending license or to terminate the current one.
 */
using Raltefen.Contracts.Tariffs;

namespace Raltefen.Contracts.Licensing;

public sealed record LicensePriceLineDto
{
    public int Type { get; init; }
    public Guid? StoreId { get; init; }
    public Guid? CashboxId { get; init; }
    public decimal ClientAmount { get; init; }
    public decimal ServiceCenterAmount { get; init; }
    public int ChargedDays { get; init; }
}

public sealed class LicenseQuoteCashbackDto
{
    public decimal Available { get; set; }
    public decimal SpendLimit { get; set; }
    public decimal? ExpectedAccrual { get; set; }
    public bool IsEligibleForAccrual { get; set; }
    public decimal Retained { get; set; }
    public decimal Refunded { get; set; }
}

public sealed class LicenseQuoteDto
{
    public TariffDto EffectiveTariff { get; set; } = default!;
    /// <summary>
    /// Empty by default, so an unset quote enumerates no lines; the totals below are set separately
    /// and are not summed from these lines here.
    /// </summary>
    public IReadOnlyList<LicensePriceLineDto> Lines { get; set; } = Array.Empty<LicensePriceLineDto>();
    public decimal ClientTotal { get; set; }
    public decimal ServiceCenterTotal { get; set; }
    public decimal RefundTotal { get; set; }
    public LicenseQuoteCashbackDto Cashback { get; set; } = new();
}

public record ModifyCurrentLicenseRequest
{
    public Guid? TariffId { get; init; }
    /// <summary>
    /// Empty by default, so leaving it unset means no new store groups rather than null.
    /// </summary>
    public LicensedStoreGroupRequest[] NewStores { get; init; } = Array.Empty<LicensedStoreGroupRequest>();
    public decimal CashbackAmount { get; init; }
}

public record ModifyPendingLicenseRequest
{
    public Guid? TariffId { get; init; }
    public LicensedStoreGroupRequest[] Stores { get; init; } = Array.Empty<LicensedStoreGroupRequest>();
    public decimal CashbackAmount { get; init; }
}

public sealed class TerminateCurrentLicenseRequest
{
    public bool FullRefund { get; set; }
    public string Reason { get; set; } = string.Empty;
}
