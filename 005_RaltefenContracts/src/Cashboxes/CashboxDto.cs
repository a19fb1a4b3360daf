/*
 * Carries a cashbox's data as records with init-only properties, with fiscal settings and license
 * nested as optional records that are null when absent.
 */
using Raltefen.Contracts.Base;
using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Cashboxes;

public record CashboxDto
{
    public Guid Id { get; init; }
    public string? Name { get; init; }
    public EntityShortDto<Guid>? Store { get; init; }
    public bool IsFiscalized { get; init; }
    public FiscalizationSettingsDto? FiscalizationSettings { get; init; }
    public CashboxLicenseDto? License { get; init; }
    public bool IsBind { get; init; }

    public record FiscalizationSettingsDto
    {
        public int IntegrationSystem { get; init; }

        public string? CashboxUniqueNumber { get; init; }

        public string? Login { get; init; }
    }

    /// <summary>
    /// Records compare by value, but Features is an array, so two licenses with equal feature lists
    /// compare unequal unless they share one array.
    /// </summary>
    public record CashboxLicenseDto
    {
        /// <summary>
        /// Only this property has a public setter, so it can change after construction.
        /// </summary>
        public string? Name { get; set; }

        public LicenseStatusEnum Status { get; init; }

        public int[]? Features { get; init; }

        public DateTime? CurrentExpiring { get; init; }

        public DateTime? AllExpiring { get; init; }

        public DateTime? NextActivationDate { get; init; }
    }
}
