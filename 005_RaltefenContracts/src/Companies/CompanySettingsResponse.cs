using Raltefen.Contracts.Enums;

namespace Raltefen.Contracts.Companies;

/// <summary>
/// The company's settings. Direction is set by the connector after the settings are read, so it
/// stays settable.
/// </summary>
public record CompanySettingsResponse
{
    public bool AllowNegativeRemains { get; init; }
    public bool IsVatPayer { get; init; }
    public bool ShowBuyerInformation { get; init; }
    public bool SimplifiedTaxRegime { get; init; }
    public bool AllowSalesOnDebt { get; init; }

    /// <summary>
    /// Cost of one universal position, in percent.
    /// </summary>
    public decimal UniversalPositionCost { get; init; }

    public PriceRoundingTypeEnum PriceRoundingType { get; init; }

    /// <summary>
    /// Raw int rather than an enum; null when no mode is set.
    /// </summary>
    public int? DebtFiscalizationMode { get; init; }

    public bool EnablePriceSettingInDocuments { get; init; }
    public bool TrackCanceledPositions { get; init; }
    public bool EnableWholesaleFeatures { get; init; }
    public bool ShowXinOnReceipt { get; init; }
    public bool RequireCashRecountOnShiftClose { get; init; }

    public RequestDirection Direction { get; set; }
}
