/*
 * Flat list entry for a cashbox: identity, store, fiscal and license state, plus four nested
 * records for the settings groups.
 */
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Cashboxes;

/// <summary>
/// Cashbox as listed: the details of CashboxDto plus the cashbox's display and print Settings.
/// </summary>
public record CashboxListItemDto
{
    public Guid Id { get; init; }
    public string? Name { get; init; }
    public EntityShortDto<Guid>? Store { get; init; }
    public bool IsFiscalized { get; init; }
    /// <summary>
    /// Null when the settings are not sent. IsFiscalized is a separate flag and is not derived from
    /// it.
    /// </summary>
    public FiscalizationSettingsDto? FiscalizationSettings { get; init; }
    /// <summary>
    /// Null when no license is attached.
    /// </summary>
    public CashboxLicenseDto? License { get; init; }
    public CashboxSettingsDto? Settings { get; init; }
    public bool IsBind { get; init; }

    public record FiscalizationSettingsDto
    {
        /// <summary>
        /// Raw int rather than an enum, as in CashboxDto.
        /// </summary>
        public int IntegrationSystem { get; init; }

        public string? CashboxUniqueNumber { get; init; }

        public string? Token { get; init; }
    }

    public record CashboxLicenseDto
    {
        /// <summary>
        /// Unlike the other members, this is settable after construction.
        /// </summary>
        public string? Name { get; set; }

        public LicenseStatusEnum Status { get; init; }

        /// <summary>
        /// Features travel as raw numbers, not enum values.
        /// </summary>
        public int[]? Features { get; init; }

        public DateTime? CurrentExpiring { get; init; }

        public DateTime? AllExpiring { get; init; }

        public DateTime? NextActivationDate { get; init; }
    }

    public record CashboxSettingsDto
    {
        /// <summary>
        /// These four flags match ChangeCashboxSettingsRequest field for field.
        /// </summary>
        public bool DisplayReceipt { get; init; }
        public bool AutoPrintReceipt { get; init; }
        public bool AutoOpenCashDrawer { get; init; }
        public bool ShowPhotos { get; init; }
    }
}
